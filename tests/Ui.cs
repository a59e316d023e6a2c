using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FFBJoystick.Standin;
using FFBJoystick_Config;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FFBJoystick_Config.Tests
{
    /// <summary>
    /// One UI thread with a message loop for every test: forms are built and driven on it, while
    /// the test thread waits for what the program does.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control marshal = StartThread();

        private static Control StartThread()
        {
            Control control = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return control;
        }

        public static T Run<T>(Func<T> work)
        {
            return (T)marshal.Invoke(work);
        }

        public static void Run(Action work)
        {
            marshal.Invoke(work);
        }

        /// <summary>
        /// Starts work on the UI thread without waiting for it, for calls that open a modal dialog.
        /// </summary>
        public static void Post(Action work)
        {
            marshal.BeginInvoke(work);
        }

        public static void Until(Func<bool> condition, string what, int milliseconds = 10000)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!Run(condition))
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException("Timed out waiting for: " + what);
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Calls a control's protected On... method, as the window system does for a user's click,
        /// key or wheel.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            MethodInfo handler = control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null);
            handler.Invoke(control, new object[] { args });
        }

        public static void Release(Control control)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
        }

        public static void Enter(Control control)
        {
            Raise(control, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Waits for a modal dialog other than the main window, lets fill act on it, then clicks
        /// its button whose text holds the given word.
        /// </summary>
        public static void Answer(string button, Action<Form> fill = null)
        {
            Form dialog = null;
            Until(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal)) != null, "a dialog");
            Run(() =>
            {
                if (fill != null)
                {
                    fill(dialog);
                }
                All(dialog).OfType<Button>().First(b => b.Visible && b.Text.Replace("&", "").Contains(button)).PerformClick();
            });
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child))
                {
                    yield return grandchild;
                }
            }
        }
    }

    /// <summary>
    /// The main window as the program builds it, shown on the UI thread, with the joystick stand-in
    /// plugged into HidSharp (or unplugged before the window starts).
    /// </summary>
    internal sealed class App : IDisposable
    {
        public readonly JoystickDevice Joystick = JoystickDevice.PlugIn();
        public readonly MainForm Form;

        public App(bool plugged = true)
        {
            if (!plugged)
            {
                Joystick.Unplug();
            }
            Form = Ui.Run(() =>
            {
                var form = new MainForm();
                form.Show();
                return form;
            });
            if (plugged)
            {
                Ui.Until(() => Log.Any(line => line.Contains("Friction CF Freq.")), "the first read");
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return Ui.Run(() => (T)Form.Controls.Find(name, true).Single());
        }

        /// <summary>
        /// A part of the window that is not a control, such as a gauge component.
        /// </summary>
        public T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        /// <summary>
        /// The settings the joystick holds, read with the program's own FFBData.
        /// </summary>
        public FFBData Live
        {
            get { return Parse(Joystick.Live); }
        }

        public static FFBData Parse(byte[] block)
        {
            var data = new FFBData();
            data.ProcessInDataArray(block, 0);
            return data;
        }

        public string[] Log
        {
            get { return Ui.Run(() => Get<ListBox>("listBoxLog").Items.Cast<string>().ToArray()); }
        }

        public void Click(string button)
        {
            Ui.Run(() => Get<Button>(button).PerformClick());
        }

        /// <summary>
        /// Unplugs the joystick, which also drops any pending write, and closes the window.
        /// </summary>
        public void Dispose()
        {
            if (!Ui.Run(() => Form.IsDisposed))
            {
                Joystick.Unplug();
                Ui.Run(() => Form.Close());
            }
        }
    }
}
