// Stand-in for the DevExpress editor settings (Properties) and the small types of the
// Repository, Controls and Mask namespaces that the program names. Each Properties object raises
// the events of the editor it belongs to with that editor as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public event KeyPressEventHandler KeyPress;

        public event EventHandler Leave;

        public event MouseEventHandler MouseUp;

        public event MouseEventHandler MouseWheel;

        public event EventHandler MouseHover;

        internal void Attach(Control editor)
        {
            editor.KeyPress += (s, e) => KeyPress?.Invoke(editor, e);
            editor.Leave += (s, e) => Leave?.Invoke(editor, e);
            editor.MouseUp += (s, e) => MouseUp?.Invoke(editor, e);
            editor.MouseWheel += (s, e) => MouseWheel?.Invoke(editor, e);
            editor.MouseHover += (s, e) => MouseHover?.Invoke(editor, e);
        }

        /// <summary>
        /// True between BeginInit and EndInit: value changes made while the form is being built
        /// raise no events.
        /// </summary>
        internal bool Loading { get; private set; }

        /// <summary>
        /// Raises one of the value events, except while loading.
        /// </summary>
        internal void Raise(EventHandler handler, object editor)
        {
            if (!Loading && handler != null)
            {
                handler(editor, EventArgs.Empty);
            }
        }

        public void BeginInit() { Loading = true; }

        public void EndInit() { Loading = false; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Buttons = new List<EditorButton>();
            Mask = new MaskProperties();
        }

        public DefaultBoolean AllowNullInput { get; set; }

        public List<EditorButton> Buttons { get; private set; }

        public MaskProperties Mask { get; private set; }

        public int MaxLength { get; set; }

        public string NullText { get; set; }

        public string NullValuePrompt { get; set; }

        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        public RepositoryItemSpinEdit()
        {
            IsFloatValue = true;
        }

        public bool IsFloatValue { get; set; }

        public decimal MaxValue { get; set; }

        public event EventHandler ValueChanged;

        internal void RaiseValueChanged(object editor)
        {
            Raise(ValueChanged, editor);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        /// <summary>
        /// This stub builds the combo box settings through an internal constructor around a
        /// WinForms item collection; DevExpress's RepositoryItemComboBox has a public parameterless
        /// constructor and its own ComboBoxItemCollection.
        /// </summary>
        internal RepositoryItemComboBox(ComboBox.ObjectCollection items)
        {
            Items = items;
        }

        public ComboBox.ObjectCollection Items { get; private set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public RepositoryItemToggleSwitch()
        {
            OnText = "On";
            OffText = "Off";
        }

        public string OnText { get; set; }

        public string OffText { get; set; }

        public event EventHandler Toggled;

        internal void RaiseToggled(object editor)
        {
            Raise(Toggled, editor);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public PictureSizeMode SizeMode { get; set; }
    }

    /// <summary>
    /// Range and looks of a slider; a change of Minimum, Maximum or TickFrequency is handed to the
    /// slider through Changed.
    /// </summary>
    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int minimum;
        private int maximum = 10;
        private int tickFrequency = 1;
        internal Action Changed = delegate { };

        public RepositoryItemTrackBar()
        {
            Labels = new List<TrackBarLabel>();
            LabelAppearance = new AppearanceObject();
        }

        public int Minimum { get { return minimum; } set { minimum = value; Changed(); } }

        public int Maximum { get { return maximum; } set { maximum = value; Changed(); } }

        public int TickFrequency { get { return tickFrequency; } set { tickFrequency = value; Changed(); } }

        public bool AutoSize { get; set; }

        public bool ShowLabels { get; set; }

        public bool ShowValueToolTip { get; set; }

        public List<TrackBarLabel> Labels { get; private set; }

        public AppearanceObject LabelAppearance { get; private set; }

        public SmallChangeUseMode SmallChangeUseMode { get; set; }

        public TickStyle TickStyle { get; set; }

        public string ValueToolTipFormatString { get; set; }
    }

    public class RepositoryItemRangeTrackBar : RepositoryItemTrackBar
    {
        public event EventHandler ValueChanged;

        internal void RaiseValueChanged(object editor)
        {
            Raise(ValueChanged, editor);
        }
    }

    public struct TrackBarRange
    {
        public TrackBarRange(int minimum, int maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; private set; }

        public int Maximum { get; private set; }
    }

    public class TrackBarLabel
    {
        public string Label { get; set; }

        public int Value { get; set; }
    }

    public enum SmallChangeUseMode
    {
        AccordingToModifierKey
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        NoBorder,
        Simple
    }

    public enum ButtonPredefines
    {
        Combo
    }

    public enum TextEditStyles
    {
        DisableTextEditor
    }

    public enum CameraMenuItemVisibility
    {
        Auto
    }

    public enum PictureSizeMode
    {
        Zoom
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Kind is internal and read-only in this stub; DevExpress's EditorButton exposes Kind as a
        /// public property.
        /// </summary>
        internal ButtonPredefines Kind { get; private set; }
    }

    public class ClosedEventArgs : EventArgs
    {
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None
    }

    public enum AutoCompleteType
    {
        None
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public AutoCompleteType AutoComplete { get; set; }
    }
}
