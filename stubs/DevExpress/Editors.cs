// Stand-in for the DevExpress WinForms editors, panels, tabs and utilities that the program names.
// Built on System.Windows.Forms from the program's own calls; members that only set looks hold
// their value and do nothing else.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Shows each editor's ToolTip string on hover, one System.Windows.Forms.ToolTip per UI thread.
    /// </summary>
    internal static class Hint
    {
        [ThreadStatic]
        private static System.Windows.Forms.ToolTip tip;

        internal static string Set(Control control, string text)
        {
            (tip ?? (tip = new System.Windows.Forms.ToolTip())).SetToolTip(control, text);
            return text;
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; private set; }
    }

    public class FormIconOptions
    {
        private readonly Form form;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get { return form.Icon; }
            set { form.Icon = value; }
        }
    }

    public class SimpleButton : Button
    {
        private string toolTip;

        public string ToolTip { get { return toolTip; } set { toolTip = Hint.Set(this, value); } }
    }

    public enum LabelAutoSizeMode
    {
        Default,
        Vertical
    }

    public class LabelControl : Label
    {
        private string toolTip;
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Default sizes the label to its text; any other mode keeps the width it is given.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default; }
        }

        public bool ShowToolTips { get; set; }

        public string ToolTip { get { return toolTip; } set { toolTip = Hint.Set(this, value); } }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class SidePanel : Panel
    {
        public bool AllowResize { get; set; }
    }

    /// <summary>
    /// A group box whose Text is its caption.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject AppearanceCaption { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
        }

        public RepositoryItemPictureEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; }
        }
    }

    /// <summary>
    /// Holds an SVG image and raises Click; the image itself is not rendered.
    /// </summary>
    public class SvgImageBox : Control, ISupportInitialize
    {
        public SvgImage SvgImage { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// A text box: EditValue and Text are one value, and Properties raises the editor's own
    /// KeyPress, Leave, MouseUp, MouseWheel and MouseHover.
    /// </summary>
    public class TextEdit : TextBox
    {
        private string toolTip;

        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            properties.Attach(this);
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public string ToolTip { get { return toolTip; } set { toolTip = Hint.Set(this, value); } }
    }

    /// <summary>
    /// A numeric editor: the value is spun with the Up / Down keys or the mouse wheel, or set by
    /// code, and kept within 0..MaxValue when MaxValue is set. Typed text becomes the value when
    /// Enter is pressed or the editor is left, before its own KeyPress / Leave handlers run.
    /// Properties.ValueChanged fires on every change of the value and not otherwise.
    /// </summary>
    public class SpinEdit : TextEdit
    {
        private decimal value;

        public SpinEdit() : base(new RepositoryItemSpinEdit())
        {
            Text = "0";
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public decimal Value
        {
            get { return value; }
            set
            {
                if (Properties.MaxValue > 0)
                {
                    value = Math.Max(0, Math.Min(Properties.MaxValue, value));
                }
                if (!Properties.IsFloatValue)
                {
                    value = Math.Round(value);
                }
                bool changed = value != this.value;
                this.value = value;
                string text = value.ToString(CultureInfo.CurrentCulture);
                if (Text != text)
                {
                    Text = text;
                }
                if (changed)
                {
                    Properties.RaiseValueChanged(this);
                }
            }
        }

        public override object EditValue
        {
            get { return value; }
            set { Value = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Takes the typed text as the value; text that is not a number is put back to the value.
        /// </summary>
        private void Commit()
        {
            decimal typed;
            Value = decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed) ? typed : value;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Commit();
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Commit();
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Value += e.KeyCode == Keys.Up ? 1 : -1;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Value += Math.Sign(e.Delta);
            base.OnMouseWheel(e);
        }
    }

    /// <summary>
    /// An on / off switch. A click flips IsOn, raising Toggled and Properties.Toggled, before the
    /// MouseUp handlers run.
    /// </summary>
    public class ToggleSwitch : Control
    {
        private string toolTip;
        private bool isOn;

        public ToggleSwitch()
        {
            Properties = new RepositoryItemToggleSwitch();
            Properties.Attach(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public RepositoryItemToggleSwitch Properties { get; private set; }

        public event EventHandler Toggled;

        public bool IsOn
        {
            get { return isOn; }
            set
            {
                if (isOn == value)
                {
                    return;
                }
                isOn = value;
                Invalidate();
                Toggled?.Invoke(this, EventArgs.Empty);
                Properties.RaiseToggled(this);
            }
        }

        public string ToolTip { get { return toolTip; } set { toolTip = Hint.Set(this, value); } }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location))
            {
                IsOn = !IsOn;
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var track = new Rectangle(1, (Height - 16) / 2, 36, 16);
            using (var back = new SolidBrush(isOn ? Color.DarkOrange : Color.Gray))
            {
                e.Graphics.FillRectangle(back, track);
            }
            e.Graphics.FillRectangle(Brushes.White, isOn ? track.Right - 16 : track.Left, track.Top, 16, 16);
            TextRenderer.DrawText(e.Graphics, isOn ? Properties.OnText : Properties.OffText, Font, new Point(42, (Height - Font.Height) / 2), ForeColor);
        }
    }

    /// <summary>
    /// A drop-down list. Closed fires when the list closes after a pick.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private string toolTip;

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemComboBox(Items);
            Properties.Attach(this);
        }

        public RepositoryItemComboBox Properties { get; private set; }

        public event ClosedEventHandler Closed;

        /// <summary>
        /// An index past the list selects nothing rather than throwing.
        /// </summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value < Items.Count ? value : -1; }
        }

        public string ToolTip { get { return toolTip; } set { toolTip = Hint.Set(this, value); } }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            Closed?.Invoke(this, new ClosedEventArgs());
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>
    /// Present so that the namespace the program names with using exists.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
    }
}

namespace DevExpress.XtraBars
{
    public class FormAssistant : Component
    {
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Present so that the namespace the program names with using exists.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Skins
{
    /// <summary>
    /// Present so that the namespace the program names with using exists.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Center,
        Far
    }

    public enum WordWrap
    {
        Wrap
    }

    public enum DefaultBoolean
    {
        False
    }

    /// <summary>
    /// Looks of a control's text; held only.
    /// </summary>
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public WordWrap WordWrap { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// The text of an SVG image, as read from a resource stream.
    /// </summary>
    public class SvgImage
    {
        public SvgImage(Stream stream)
        {
            using (var reader = new StreamReader(stream))
            {
                Source = reader.ReadToEnd();
            }
        }

        internal string Source { get; private set; }
    }
}
