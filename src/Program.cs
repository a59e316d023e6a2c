using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FFBJoystick_Config
{
    static class Program
    {
        /// <summary>
        /// HidSharp.dll travels inside the exe: it is registered from the embedded copy, and the
        /// resolver hands it out when the runtime does not find it beside the exe.
        /// </summary>
        [STAThread]
        static void Main()
        {
            EmbeddedAssembly.Load("FFBJoystick_Config.HidSharp.dll", "HidSharp.dll");
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) => EmbeddedAssembly.Get(args.Name);
            Run();
        }

        /// <summary>
        /// Kept out of Main: MainForm's fields name HidSharp types, which can only be loaded once
        /// the resolver above is in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Run()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
