// Stand-in for the DevExpress gauges that the program names. GaugeControl paints its linear and
// state-indicator gauges plainly; the circular gauges are shown by no control and only hold their
// values. Setters the program calls from its USB threads repaint through BeginInvoke, so they may
// be called from any thread.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Win.Gauges.State;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; private set; }

        public float Y { get; private set; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class SolidBrushObject
    {
        public SolidBrushObject(string color)
        {
            Color = color;
        }

        internal string Color { get; private set; }
    }

    public class ShapeAppearance
    {
        public SolidBrushObject BorderBrush { get; set; }

        public SolidBrushObject ContentBrush { get; set; }
    }

    public class TextAppearance
    {
        public Font Font { get; set; }

        public SolidBrushObject TextBrush { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public interface IIndicatorState
    {
    }

    public class IndicatorState : IIndicatorState
    {
        public string Name { get; set; }

        public StateIndicatorShapeType ShapeType { get; set; }
    }

    public enum StateIndicatorShapeType
    {
        Style1,
        Style4
    }

    public enum BackgroundLayerShapeType
    {
        CircularQuarter_BaseThree,
        CircularQuarter_BaseThree_Border
    }

    public enum TickmarkShapeType
    {
        Style13,
        Style14,
        Style16,
        Style17,
        Style18
    }

    public enum LabelOrientation
    {
        LeftToRight,
        BottomToTop
    }

    public enum NeedleShapeType
    {
        CupidArrow
    }

    public enum ScaleOrientation
    {
        Vertical,
        Horizontal
    }

    public class TickmarkOptions
    {
        public bool AllowTickOverlap { get; set; }

        public string FormatString { get; set; }

        public float ShapeOffset { get; set; }

        public TickmarkShapeType ShapeType { get; set; }

        public float TextOffset { get; set; }

        public LabelOrientation TextOrientation { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Control
    {
        public GaugeControl()
        {
            Gauges = new GaugeItems<IGauge>(gauge => ((GaugeBase)gauge).Control = this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.FromArgb(32, 32, 32);
        }

        /// <summary>
        /// AutoLayout is only held in this stub. Each gauge paints at the Bounds it is given,
        /// whereas DevExpress arranges the gauges itself when AutoLayout is on.
        /// </summary>
        public bool AutoLayout { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public GaugeItems<IGauge> Gauges { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            foreach (GaugeBase gauge in Gauges.OfType<GaugeBase>())
            {
                gauge.Paint(e.Graphics, Font);
            }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    /// <summary>
    /// A list whose AddRange also hands each item to its owner.
    /// </summary>
    public class GaugeItems<T> : List<T>
    {
        private readonly Action<T> adopt;

        internal GaugeItems(Action<T> adopt)
        {
            this.adopt = adopt;
        }

        /// <summary>
        /// Only AddRange links each item to its owner. An item put in with the inherited Add keeps
        /// no owner, so its setters repaint nothing. In DevExpress, the gauge collections' Add
        /// links the item as well.
        /// </summary>
        public new void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
                adopt(item);
            }
        }
    }

    public abstract class GaugeBase : Component, IGauge, ISupportInitialize
    {
        internal GaugeControl Control;

        public string Name { get; set; }

        public Rectangle Bounds { get; set; }

        internal GaugeItems<T> Items<T>() where T : GaugeElement
        {
            return new GaugeItems<T>(item => item.Gauge = this);
        }

        /// <summary>
        /// Asks the owning control to repaint on its own thread; a control not yet shown or
        /// already gone is left alone.
        /// </summary>
        internal void Repaint()
        {
            GaugeControl control = Control;
            try
            {
                if (control != null && control.IsHandleCreated)
                {
                    control.BeginInvoke(new MethodInvoker(control.Invalidate));
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        internal virtual void Paint(Graphics graphics, Font font)
        {
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public abstract class GaugeElement : Component, ISupportInitialize
    {
        internal GaugeBase Gauge;

        public string Name { get; set; }

        public int ZOrder { get; set; }

        internal void Repaint()
        {
            if (Gauge != null)
            {
                Gauge.Repaint();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class LabelComponent : GaugeElement
    {
        private string text;

        public LabelComponent()
        {
            AppearanceText = new TextAppearance();
        }

        public TextAppearance AppearanceText { get; private set; }

        public PointF2D Position { get; set; }

        public SizeF Size { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Repaint(); }
        }
    }

    /// <summary>
    /// What linear and arc scales share: a value range and looks that are held only.
    /// </summary>
    public abstract class ScaleComponent : GaugeElement
    {
        private float minValue;
        private float maxValue = 1;

        protected ScaleComponent()
        {
            AppearanceMajorTickmark = new ShapeAppearance();
            AppearanceMinorTickmark = new ShapeAppearance();
            AppearanceTickmarkText = new TextAppearance();
            MajorTickmark = new TickmarkOptions();
            MinorTickmark = new TickmarkOptions();
        }

        public ShapeAppearance AppearanceMajorTickmark { get; private set; }

        public ShapeAppearance AppearanceMinorTickmark { get; private set; }

        public TextAppearance AppearanceTickmarkText { get; private set; }

        public TickmarkOptions MajorTickmark { get; private set; }

        public TickmarkOptions MinorTickmark { get; private set; }

        public int MajorTickCount { get; set; }

        public int MinorTickCount { get; set; }

        public float MinValue
        {
            get { return minValue; }
            set { minValue = value; Repaint(); }
        }

        public float MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Repaint(); }
        }

        /// <summary>
        /// Unlike the other setters, Value is a plain property that neither repaints nor is read by
        /// any Paint here. In DevExpress, setting a scale's Value redraws the gauge and moves its
        /// needle or bar.
        /// </summary>
        public float Value { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    /// <summary>
    /// Painted in a 250 x 250 model space stretched over Bounds; a horizontal gauge turns its
    /// scales a quarter turn, its labels stay where they are.
    /// </summary>
    public class LinearGauge : GaugeBase
    {
        public LinearGauge()
        {
            Labels = Items<LabelComponent>();
            RangeBars = Items<LinearScaleRangeBarComponent>();
            Scales = Items<LinearScaleComponent>();
            OptionsToolTip = new ToolTipOptions();
        }

        public GaugeItems<LabelComponent> Labels { get; private set; }

        public GaugeItems<LinearScaleRangeBarComponent> RangeBars { get; private set; }

        public GaugeItems<LinearScaleComponent> Scales { get; private set; }

        public ToolTipOptions OptionsToolTip { get; private set; }

        public ScaleOrientation Orientation { get; set; }

        private PointF Map(PointF2D point, bool turn)
        {
            float x = turn ? 250 - point.Y : point.X, y = turn ? point.X : point.Y;
            return new PointF(Bounds.X + x * Bounds.Width / 250, Bounds.Y + y * Bounds.Height / 250);
        }

        internal override void Paint(Graphics graphics, Font font)
        {
            bool turn = Orientation == ScaleOrientation.Horizontal;
            // Only the range bars, a grey line with the min and max values, and the labels are
            // drawn. Tickmark counts, shapes, format strings and all appearance brushes are
            // ignored, though DevExpress draws tickmarks from them. Example: for a scale of
            // 0..1000 with bar Value 250, share is 0.25, so the orange line covers a quarter of
            // the track.
            for (int index = 0; index < RangeBars.Count; index++)
            {
                LinearScaleRangeBarComponent bar = RangeBars[index];
                LinearScaleComponent scale = bar.LinearScale;
                if (scale == null || scale.MaxValue <= scale.MinValue)
                {
                    continue;
                }
                PointF start = Map(scale.StartPoint, turn), end = Map(scale.EndPoint, turn);
                float share = (Math.Max(scale.MinValue, Math.Min(scale.MaxValue, bar.Value)) - scale.MinValue) / (scale.MaxValue - scale.MinValue);
                graphics.DrawLine(Pens.Gray, start, end);
                using (var pen = new Pen(Color.DarkOrange, 6))
                {
                    graphics.DrawLine(pen, start, new PointF(start.X + (end.X - start.X) * share, start.Y + (end.Y - start.Y) * share));
                }
                // The first bar's range is written above it, the others' below.
                float textY = index == 0 ? start.Y - font.Height - 4 : start.Y + 4;
                graphics.DrawString(scale.MinValue.ToString("F0", CultureInfo.CurrentCulture), font, Brushes.Silver, start.X, textY);
                graphics.DrawString(scale.MaxValue.ToString("F0", CultureInfo.CurrentCulture), font, Brushes.Silver, end.X - 40, textY);
            }
            foreach (LabelComponent label in Labels)
            {
                PointF at = Map(label.Position, false);
                SizeF size = graphics.MeasureString(label.Text ?? "", font);
                graphics.DrawString(label.Text, font, Brushes.Silver, at.X - size.Width / 2, at.Y - size.Height / 2);
            }
        }
    }

    public class ToolTipOptions
    {
        public string Tooltip { get; set; }
    }

    public class LinearScaleComponent : ScaleComponent
    {
        public PointF2D StartPoint { get; set; }

        public PointF2D EndPoint { get; set; }
    }

    public class LinearScaleRangeBarComponent : GaugeElement
    {
        private float value;

        public LinearScaleRangeBarComponent()
        {
            AppearanceRangeBar = new ShapeAppearance();
        }

        public ShapeAppearance AppearanceRangeBar { get; private set; }

        public LinearScaleComponent LinearScale { get; set; }

        public float Value
        {
            get { return value; }
            set { this.value = value; Repaint(); }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.State
{
    /// <summary>
    /// Paints each indicator as a lamp: StateIndex 1 lit green, any other state dark grey.
    /// </summary>
    public class StateIndicatorGauge : GaugeBase
    {
        public StateIndicatorGauge()
        {
            Indicators = Items<StateIndicatorComponent>();
        }

        public GaugeItems<StateIndicatorComponent> Indicators { get; private set; }

        internal override void Paint(Graphics graphics, Font font)
        {
            foreach (StateIndicatorComponent indicator in Indicators)
            {
                // The indicator's States, their ShapeType, Center and Size are ignored. Every
                // indicator fills the whole gauge Bounds with an ellipse. DevExpress instead draws
                // the shape of the state at StateIndex.
                graphics.FillEllipse(indicator.StateIndex == 1 ? Brushes.LimeGreen : Brushes.DimGray, Bounds);
            }
        }
    }

    public class StateIndicatorComponent : GaugeElement
    {
        private int stateIndex;

        public StateIndicatorComponent()
        {
            States = new List<IIndicatorState>();
        }

        public PointF2D Center { get; set; }

        public SizeF Size { get; set; }

        public List<IIndicatorState> States { get; private set; }

        public int StateIndex
        {
            get { return stateIndex; }
            set { stateIndex = value; Repaint(); }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class CircularGauge : GaugeBase
    {
        public CircularGauge()
        {
            BackgroundLayers = Items<ArcScaleBackgroundLayerComponent>();
            Needles = Items<ArcScaleNeedleComponent>();
            Scales = Items<ArcScaleComponent>();
        }

        public GaugeItems<ArcScaleBackgroundLayerComponent> BackgroundLayers { get; private set; }

        public GaugeItems<ArcScaleNeedleComponent> Needles { get; private set; }

        public GaugeItems<ArcScaleComponent> Scales { get; private set; }
    }

    public class ArcScaleComponent : ScaleComponent
    {
        public PointF2D Center { get; set; }

        public float StartAngle { get; set; }

        public float EndAngle { get; set; }

        public float RadiusX { get; set; }

        public float RadiusY { get; set; }
    }

    public class ArcScaleBackgroundLayerComponent : GaugeElement
    {
        public PointF2D ScaleCenterPos { get; set; }

        public BackgroundLayerShapeType ShapeType { get; set; }

        public SizeF Size { get; set; }
    }

    public class ArcScaleNeedleComponent : GaugeElement
    {
        public float StartOffset { get; set; }

        public float EndOffset { get; set; }

        public NeedleShapeType ShapeType { get; set; }
    }
}
