// Stand-in for the DevExpress slider controls (TrackBarControl, RangeTrackBarControl), drawn and
// driven here: a thumb follows the left mouse button while it is held, the value is set before
// MouseUp and MouseWheel reach their handlers, and values stay within Properties.Minimum..Maximum.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// What the two sliders share: painting, thumb dragging and the ToolTip string.
    /// </summary>
    public abstract class SliderControl : Control
    {
        private const int Inset = 8;
        private readonly RepositoryItemTrackBar range;
        private string toolTip;
        private int dragged = -1;

        internal SliderControl(RepositoryItemTrackBar range)
        {
            this.range = range;
            range.Attach(this);
            range.Changed = () => { Reclamp(); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
        }

        public string ToolTip { get { return toolTip; } set { toolTip = Hint.Set(this, value); } }

        internal abstract int[] Thumbs { get; }

        internal abstract void MoveThumb(int thumb, int value);

        internal abstract void Reclamp();

        internal int Clamp(int value)
        {
            return Math.Max(range.Minimum, Math.Min(range.Maximum, value));
        }

        private int XOf(int value)
        {
            return Inset + (int)((long)(value - range.Minimum) * (Width - 2 * Inset) / Math.Max(1, range.Maximum - range.Minimum));
        }

        private int ValueAt(int x)
        {
            return range.Minimum + (int)((long)(x - Inset) * (range.Maximum - range.Minimum) / Math.Max(1, Width - 2 * Inset));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int y = Height / 2;
            int[] thumbs = Thumbs;
            e.Graphics.DrawLine(Pens.Gray, Inset, y, Width - Inset, y);
            for (int tick = range.Minimum; range.TickFrequency > 0 && tick <= range.Maximum; tick += range.TickFrequency)
            {
                e.Graphics.DrawLine(Pens.Gray, XOf(tick), y + 8, XOf(tick), y + 12);
            }
            using (var pen = new Pen(Color.DarkOrange, 3))
            {
                e.Graphics.DrawLine(pen, thumbs.Length == 2 ? XOf(thumbs[0]) : Inset, y, XOf(thumbs[thumbs.Length - 1]), y);
            }
            foreach (int thumb in thumbs)
            {
                e.Graphics.FillRectangle(Brushes.DarkOrange, XOf(thumb) - 4, y - 7, 8, 14);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Focus();
                int value = ValueAt(e.X);
                int[] thumbs = Thumbs;
                dragged = 0;
                for (int i = 1; i < thumbs.Length; i++)
                {
                    int distance = Math.Abs(thumbs[i] - value), best = Math.Abs(thumbs[dragged] - value);
                    if (distance < best || (distance == best && value > thumbs[i]))
                    {
                        dragged = i;
                    }
                }
                MoveThumb(dragged, value);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragged >= 0)
            {
                MoveThumb(dragged, ValueAt(e.X));
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragged = -1;
            base.OnMouseUp(e);
        }
    }

    /// <summary>
    /// In DevExpress, RangeTrackBarControl derives from TrackBarControl; in this stub both derive
    /// from SliderControl, so a TrackBarControl reference never holds a range slider.
    /// </summary>
    public class TrackBarControl : SliderControl
    {
        private int value;

        public TrackBarControl() : this(new RepositoryItemTrackBar())
        {
        }

        private TrackBarControl(RepositoryItemTrackBar properties) : base(properties)
        {
            Properties = properties;
        }

        public RepositoryItemTrackBar Properties { get; private set; }

        public event EventHandler ValueChanged;

        public int Value
        {
            get { return value; }
            set
            {
                value = Clamp(value);
                if (value == this.value)
                {
                    return;
                }
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string ToolTipTitle { get; set; }

        internal override int[] Thumbs { get { return new[] { value }; } }

        internal override void MoveThumb(int thumb, int value)
        {
            Value = value;
        }

        internal override void Reclamp()
        {
            Value = value;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Value += Math.Sign(e.Delta);
            base.OnMouseWheel(e);
        }
    }

    /// <summary>
    /// A slider with a minimum and a maximum thumb; Properties.ValueChanged fires when the range
    /// changes.
    /// </summary>
    public class RangeTrackBarControl : SliderControl, ISupportInitialize
    {
        private TrackBarRange value;

        public RangeTrackBarControl() : this(new RepositoryItemRangeTrackBar())
        {
        }

        private RangeTrackBarControl(RepositoryItemRangeTrackBar properties) : base(properties)
        {
            Properties = properties;
        }

        public RepositoryItemRangeTrackBar Properties { get; private set; }

        public TrackBarRange Value
        {
            get { return value; }
            set
            {
                int minimum = Clamp(value.Minimum);
                value = new TrackBarRange(minimum, Math.Max(minimum, Clamp(value.Maximum)));
                if (value.Equals(this.value))
                {
                    return;
                }
                this.value = value;
                Invalidate();
                Properties.RaiseValueChanged(this);
            }
        }

        public object EditValue
        {
            get { return value; }
            set { Value = (TrackBarRange)value; }
        }

        public bool ShowToolTips { get; set; }

        internal override int[] Thumbs { get { return new[] { value.Minimum, value.Maximum }; } }

        internal override void MoveThumb(int thumb, int value)
        {
            Value = thumb == 0 ? new TrackBarRange(Math.Min(value, this.value.Maximum), this.value.Maximum) : new TrackBarRange(this.value.Minimum, Math.Max(value, this.value.Minimum));
        }

        internal override void Reclamp()
        {
            Value = value;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
