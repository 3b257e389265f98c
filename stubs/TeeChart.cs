// Stand-in for the Steema TeeChart chart control: only what this program uses.
// The many look settings of the designer are kept as plain properties. The chart draws each
// visible series as a line against its axis, the custom vertical axes, the bottom-axis labels
// (raising GetAxisLabel for each), the ColorLine tools and a legend whose check boxes hide or
// show a series (raising ClickLegend). A mouse drag left to right zooms the bottom axis
// (Zoomed), right to left undoes the zoom (UndoneZoom).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    public enum AxisLabelStyle { Value, Text }
    public enum LegendAlignments { Left }
    public enum LegendTextStyles { Plain }
    public enum ScrollModes { Vertical }
    public enum ZoomDirections { Horizontal }

    /// <summary>
    /// Look settings of one part of the chart (pen, brush, font, shadow, title, legend, walls...).
    /// They are only kept; the chart draws with Color, Width, Visible, Caption and CheckBoxes.
    /// </summary>
    public class ChartPart
    {
        readonly Dictionary<string, ChartPart> parts = new Dictionary<string, ChartPart>();

        T Part<T>([CallerMemberName] string name = null) where T : ChartPart, new()
        {
            ChartPart p;
            if (!parts.TryGetValue(name, out p))
                parts[name] = p = new T();
            return (T)p;
        }

        public ChartPart Back => Part<ChartPart>();
        public ChartPart Bevel => Part<ChartPart>();
        public ChartPart Bottom => Part<ChartPart>();
        public ChartPart Brush => Part<ChartPart>();
        public Callout Callout => Part<Callout>();
        public ChartPart DividingLines => Part<ChartPart>();
        public ChartPart Font => Part<ChartPart>();
        public ChartPart Gradient => Part<ChartPart>();
        public ChartPart Left => Part<ChartPart>();
        public ChartPart Pen => Part<ChartPart>();
        public ChartPart Right => Part<ChartPart>();
        public ChartPart Shadow => Part<ChartPart>();
        public ChartPart Symbol => Part<ChartPart>();
        public ChartPart Title => Part<ChartPart>();

        public Color Color { get; set; }
        public Color ColorTwo { get; set; }
        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public Color ForegroundColor { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int BlurSize { get; set; }
        public int Transparency { get; set; }
        public int Angle { get; set; }
        public int Length { get; set; }
        public int BorderRound { get; set; }
        public int HorizMargin { get; set; }
        public int TopLeftPos { get; set; }
        public int MinPixels { get; set; }
        public int Zoom { get; set; }
        public double ZoomFloat { get; set; }
        public double ZOffset { get; set; }
        public double MarginBottom { get; set; }
        public double MarginLeft { get; set; }
        public double MarginTop { get; set; }
        public float SigmaFocus { get; set; }
        public bool Visible { get; set; } = true;
        public bool CheckBoxes { get; set; }
        public bool Animated { get; set; }
        public bool Centered { get; set; }
        public bool DefaultPen { get; set; }
        public bool Draw3D { get; set; }
        public bool ExactDateTime { get; set; }
        public bool FontSeriesColor { get; set; }
        public bool OnAxis { get; set; }
        public bool ResizeChart { get; set; }
        public bool Sigma { get; set; }
        public bool Transparent { get; set; }
        public bool UseMiddle { get; set; }
        public bool View3D { get; set; }
        public string Caption { get; set; }
        public string[] Lines { get; set; }
        public string DateTimeFormat { get; set; }
        public string ValueFormat { get; set; }
        public LineCap EndCap { get; set; }
        public DashCap DashCap { get; set; }
        public LegendAlignments Alignment { get; set; }
        public LegendTextStyles TextStyle { get; set; }
        public TextShapeStyle ShapeStyle { get; set; }
        public BevelStyles Outer { get; set; }
        public ScrollModes Allow { get; set; }
        public ZoomDirections Direction { get; set; }
    }

    public class AxisLabels : ChartPart
    {
        public AxisLabelStyle Style { get; set; }
    }

    public class Callout : ChartPart
    {
        public ArrowHeadStyles ArrowHead { get; set; }
        public int ArrowHeadSize { get; set; }
        public int Distance { get; set; }
        public PointerStyles Style { get; set; }
    }

    /// <summary>A series, axis or tool of a chart; a change redraws the chart.</summary>
    public class ChartItem : Component
    {
        internal TChart chart;

        internal void Changed()
        {
            chart?.Invalidate();
        }
    }

    /// <summary>The chart's series, custom axes or tools; an added item belongs to the chart.</summary>
    public class ChartList<T> : Collection<T> where T : ChartItem
    {
        readonly TChart chart;

        internal ChartList(TChart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.chart = chart;
            item.Changed();
        }
    }

    public delegate void GetAxisLabelEventHandler(object sender, GetAxisLabelEventArgs e);

    public class GetAxisLabelEventArgs : EventArgs
    {
        public Series Series { get; set; }
        public int ValueIndex { get; set; }
        public string LabelText { get; set; }
    }

    public class Axis : ChartItem
    {
        double minimum, maximum;
        bool visible = true;
        // the scale of the last Scale(): pixel = origin + (value - lo) * factor
        double lo, hi;
        float origin, factor;

        public Axis()
        {
        }

        public Axis(IContainer container)
        {
            container?.Add(this);
        }

        internal Axis(TChart chart, bool horizontal)
        {
            this.chart = chart;
            Horizontal = horizontal;
        }

        public bool AutomaticMinimum { get; set; } = true;
        public bool AutomaticMaximum { get; set; } = true;
        public bool Automatic
        {
            get { return AutomaticMinimum && AutomaticMaximum; }
            set { AutomaticMinimum = AutomaticMaximum = value; Changed(); }
        }
        public double Minimum { get { return minimum; } set { minimum = value; Changed(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Horizontal { get; set; }
        public bool OtherSide { get; set; }
        /// <summary>Top and bottom of a vertical axis, in percent of the plot height.</summary>
        public double StartPosition { get; set; }
        public double EndPosition { get; set; } = 100;
        /// <summary>Distance of a vertical axis from the plot's left side (right with OtherSide), in percent of the plot width.</summary>
        public double RelativePosition { get; set; }
        public double ZPosition { get; set; }
        public double Increment { get; set; }
        public ChartPart AxisPen { get; } = new ChartPart();
        public ChartPart Grid { get; } = new ChartPart();
        public AxisLabels Labels { get; } = new AxisLabels();
        public ChartPart MinorTicks { get; } = new ChartPart();
        public ChartPart Ticks { get; } = new ChartPart();
        public ChartPart TicksInner { get; } = new ChartPart();
        public ChartPart Title { get; } = new ChartPart();

        /// <summary>Smallest X value of the visible series.</summary>
        public double MinXValue
        {
            get { double a, b; chart.Extent(null, out a, out b); return a; }
        }

        /// <summary>Largest X value of the visible series.</summary>
        public double MaxXValue
        {
            get { double a, b; chart.Extent(null, out a, out b); return b; }
        }

        /// <summary>The value on this axis at pixel p of the chart.</summary>
        public double CalcPosPoint(int p)
        {
            Scale();
            return lo + (p - origin) / factor;
        }

        /// <summary>
        /// Takes the axis range (a fixed end where the axis is not automatic, else the data's,
        /// the data's also for an empty or reversed range) and its place in the plot.
        /// </summary>
        internal void Scale()
        {
            double dlo, dhi;
            chart.Extent(Horizontal ? null : this, out dlo, out dhi);
            lo = AutomaticMinimum ? dlo : minimum;
            hi = AutomaticMaximum ? dhi : maximum;
            if (hi <= lo)
            {
                lo = dlo;
                hi = Math.Max(dhi, dlo + 1);
            }
            Rectangle p = chart.Plot;
            if (Horizontal)
            {
                origin = p.Left;
                factor = (float)(p.Width / (hi - lo));
            }
            else
            {
                float h = (float)(p.Height * (EndPosition - StartPosition) / 100);
                origin = p.Top + (float)(p.Height * StartPosition / 100) + h;
                factor = (float)(-h / (hi - lo));
            }
        }

        internal float Pos(double v)
        {
            return Math.Max(-30000, Math.Min(30000, origin + (float)((v - lo) * factor)));
        }

        /// <summary>
        /// A custom axis here shows only its line, its two end values and its title; TeeChart also
        /// draws its ticks, grid lines and labels at steps between the ends.
        /// </summary>
        internal void Draw(Graphics g, Rectangle p)
        {
            Scale();
            float x = (float)(p.Width * RelativePosition / 100);
            x = OtherSide ? p.Right - x : p.Left + x;
            float top = Pos(hi), bottom = Pos(lo);
            Color c = Labels.Font.Brush.Color.A > 0 ? Labels.Font.Brush.Color : AxisPen.Color;
            using (Pen pen = new Pen(AxisPen.Color))
            using (Brush b = new SolidBrush(c))
            using (Font f = new Font(FontFamily.GenericSansSerif, 7))
            {
                g.DrawLine(pen, x, top, x, bottom);
                string fmt = Labels.ValueFormat ?? "0.##";
                g.DrawString(hi.ToString(fmt), f, b, x + 2, top);
                g.DrawString(lo.ToString(fmt), f, b, x + 2, bottom - 10);
                g.DrawString(Title.Caption, f, b, x + 2, (top + bottom) / 2);
            }
        }
    }

    public class Axes
    {
        internal Axes(TChart chart)
        {
            Bottom = new Axis(chart, true);
            Top = new Axis(chart, true);
            Left = new Axis(chart, false);
            Right = new Axis(chart, false);
            Depth = new Axis(chart, false);
            DepthTop = new Axis(chart, false);
            Custom = new ChartList<Axis>(chart);
        }

        public Axis Bottom { get; }
        public Axis Top { get; }
        public Axis Left { get; }
        public Axis Right { get; }
        public Axis Depth { get; }
        public Axis DepthTop { get; }
        public ChartList<Axis> Custom { get; }
        public bool DrawBehind { get; set; }
    }

    public class TChart : Control
    {
        const int LegendRowHeight = 16, LabelSpacing = 70;
        // the mouse drag in progress, -1 when none
        int dragFrom = -1, dragTo;

        public TChart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Axes = new Axes(this);
            Series = new ChartList<Series>(this);
            Tools = new ChartList<ColorLine>(this);
        }

        public Axes Axes { get; }
        public ChartList<Series> Series { get; }
        public ChartList<ColorLine> Tools { get; }
        /// <summary>
        /// Aspect, Walls, Header, Footer and the sub-titles are only stored, so this stub draws no
        /// 3D view, walls or titles, while TeeChart draws the Header and Footer Lines above and
        /// below the chart and a 3D view when Aspect.View3D is set.
        /// </summary>
        public ChartPart Aspect { get; } = new ChartPart();
        public ChartPart Footer { get; } = new ChartPart();
        public ChartPart Header { get; } = new ChartPart();
        public ChartPart Legend { get; } = new ChartPart();
        public ChartPart Panel { get; } = new ChartPart();
        /// <summary>
        /// Panning is only stored and a right-button drag does nothing here, while TeeChart pans
        /// the axes with a right-button drag by default.
        /// </summary>
        public ChartPart Panning { get; } = new ChartPart();
        public ChartPart SubFooter { get; } = new ChartPart();
        public ChartPart SubHeader { get; } = new ChartPart();
        public ChartPart Walls { get; } = new ChartPart();
        /// <summary>
        /// Only Pen.Color and MinPixels of Zoom are used here; Animated and Direction are stored
        /// but ignored, so a zoom is always immediate and always on the bottom axis, whereas
        /// TeeChart animates a zoom when Animated is set.
        /// </summary>
        public ChartPart Zoom { get; } = new ChartPart();

        public event MouseEventHandler ClickLegend;
        public event EventHandler Zoomed;
        public event EventHandler UndoneZoom;
        public event GetAxisLabelEventHandler GetAxisLabel;

        /// <summary>The plot area in client pixels: the chart less 40 px at the sides, 8 at the top and 24 at the bottom.</summary>
        public Rectangle Plot
        {
            get { return Rectangle.FromLTRB(40, 8, Math.Max(41, Width - 40), Math.Max(9, Height - 24)); }
        }

        /// <summary>Row i of the legend (series i): its check box is at the row's left.</summary>
        public Rectangle LegendRow(int i)
        {
            return new Rectangle(Plot.Left + 4, Plot.Top + 4 + LegendRowHeight * i, 110, LegendRowHeight);
        }

        /// <summary>Smallest and largest X (axis null) or Y on the vertical axis of the visible series.</summary>
        internal void Extent(Axis vertical, out double lo, out double hi)
        {
            lo = double.MaxValue;
            hi = double.MinValue;
            foreach (Series s in Series)
            {
                if (!s.Visible || (vertical != null && VertAxis(s) != vertical))
                    continue;
                ValueList v = vertical == null ? s.XValues : s.YValues;
                for (int i = 0; i < v.Count; i++)
                {
                    lo = Math.Min(lo, v[i]);
                    hi = Math.Max(hi, v[i]);
                }
            }
            if (lo > hi)
                lo = hi = 0;
        }

        Axis VertAxis(Series s)
        {
            return s.CustomVertAxis ?? Axes.Left;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle p = Plot;
            using (Brush b = new SolidBrush(Panel.Brush.Color.A > 0 ? Panel.Brush.Color : BackColor))
                g.FillRectangle(b, ClientRectangle);
            g.DrawRectangle(Pens.Gray, p);
            foreach (Axis a in Axes.Custom)
                if (a.Visible)
                    a.Draw(g, p);
            Axis bottom = Axes.Bottom;
            bottom.Scale();
            DrawBottomLabels(g, p, bottom);

            g.SetClip(p);
            using (Pen pen = new Pen(Color.Black))
            {
                foreach (Series s in Series)
                {
                    if (!s.Visible)
                        continue;
                    Axis v = VertAxis(s);
                    v.Scale();
                    for (int i = 1; i < s.Count; i++)
                    {
                        // a segment takes the colour of its end point; transparent ones are gaps
                        Color c = s.ColorEach ? s.Colors[i] : s.Color;
                        float x0 = bottom.Pos(s.XValues[i - 1]), x1 = bottom.Pos(s.XValues[i]);
                        if (c.A == 0 || (x0 < p.Left && x1 < p.Left) || (x0 > p.Right && x1 > p.Right))
                            continue;
                        pen.Color = c;
                        g.DrawLine(pen, x0, v.Pos(s.YValues[i - 1]), x1, v.Pos(s.YValues[i]));
                    }
                }
                foreach (ColorLine t in Tools)
                {
                    if (t.Axis == null)
                        continue;
                    t.Axis.Scale();
                    float x = t.Axis.Pos(t.Value);
                    pen.Color = t.Pen.Color;
                    pen.Width = Math.Max(1, t.Pen.Width);
                    g.DrawLine(pen, x, p.Top, x, p.Bottom);
                }
                if (dragFrom >= 0)
                {
                    pen.Color = Zoom.Pen.Color.A > 0 ? Zoom.Pen.Color : Color.White;
                    pen.Width = 1;
                    g.DrawRectangle(pen, Math.Min(dragFrom, dragTo), p.Top, Math.Abs(dragTo - dragFrom), p.Height);
                }
            }
            g.ResetClip();
            if (Legend.Visible)
                DrawLegend(g);
            base.OnPaint(e);
        }

        /// <summary>Labels at points of the first visible series, at least LabelSpacing px apart.</summary>
        void DrawBottomLabels(Graphics g, Rectangle p, Axis bottom)
        {
            Series s = null;
            foreach (Series x in Series)
                if (x.Visible && x.Count > 0)
                {
                    s = x;
                    break;
                }
            if (s == null)
                return;
            Color c = bottom.Labels.Font.Brush.Color.A > 0 ? bottom.Labels.Font.Brush.Color : ForeColor;
            using (Brush b = new SolidBrush(c))
            using (Pen pen = new Pen(c))
            {
                float last = float.MinValue;
                for (int i = 0; i < s.Count; i++)
                {
                    float x = bottom.Pos(s.XValues[i]);
                    if (x < p.Left || x > p.Right || x < last + LabelSpacing)
                        continue;
                    last = x;
                    GetAxisLabelEventArgs a = new GetAxisLabelEventArgs
                    {
                        Series = s,
                        ValueIndex = i,
                        LabelText = s.XValues[i].ToString(bottom.Labels.ValueFormat ?? "0.##")
                    };
                    // Only the bottom axis raises GetAxisLabel in this stub, once per label placed
                    // at a point of the first visible series; TeeChart raises it for the labels of
                    // every axis, with that axis as sender.
                    GetAxisLabel?.Invoke(bottom, a);
                    g.DrawLine(pen, x, p.Bottom, x, p.Bottom + 3);
                    SizeF size = g.MeasureString(a.LabelText, Font);
                    g.DrawString(a.LabelText, Font, b, x - size.Width / 2, p.Bottom + 4);
                }
            }
        }

        void DrawLegend(Graphics g)
        {
            for (int i = 0; i < Series.Count; i++)
            {
                Rectangle r = LegendRow(i);
                int x = r.Left;
                if (Legend.CheckBoxes)
                {
                    ControlPaint.DrawCheckBox(g, x, r.Top + 2, 12, 12,
                        Series[i].Visible ? ButtonState.Checked : ButtonState.Normal);
                    x += 16;
                }
                using (Brush b = new SolidBrush(Legend.FontSeriesColor ? Series[i].Color : ForeColor))
                    g.DrawString(Series[i].Title, Font, b, x, r.Top + 1);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            for (int i = 0; i < Series.Count && Legend.Visible; i++)
                if (LegendRow(i).Contains(e.Location))
                {
                    if (Legend.CheckBoxes)
                        Series[i].Visible = !Series[i].Visible;
                    ClickLegend?.Invoke(this, e);
                    return;
                }
            dragFrom = dragTo = e.X;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragFrom >= 0)
            {
                dragTo = e.X;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragFrom < 0)
                return;
            int from = dragFrom;
            dragFrom = -1;
            Invalidate();
            if (Math.Abs(e.X - from) < Math.Max(1, Zoom.MinPixels))
                return;
            Axis b = Axes.Bottom;
            if (e.X > from)
            {
                double lo = b.CalcPosPoint(from), hi = b.CalcPosPoint(e.X);
                b.Automatic = false;
                b.Minimum = lo;
                b.Maximum = hi;
                Zoomed?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                b.Automatic = true;
                UndoneZoom?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace Steema.TeeChart.Drawing
{
    public enum TextShapeStyle { RoundRectangle }
    public enum BevelStyles { None }
}

namespace Steema.TeeChart.Styles
{
    public enum ArrowHeadStyles { None }
    public enum PointerStyles { Rectangle }
    public enum TreatNullsStyle { DoNotPaint }
    public enum ValueListOrder { Ascending }
    public enum VerticalAxis { Custom }

    public class ValueList
    {
        internal readonly List<double> Values = new List<double>();

        public int Count => Values.Count;
        public double this[int index] => Values[index];
        public string DataMember { get; set; }
        public bool DateTime { get; set; }
        public ValueListOrder Order { get; set; }
    }

    public class Series : ChartItem
    {
        // the colour of each point
        internal readonly List<Color> Colors = new List<Color>();
        bool visible = true;

        public ValueList XValues { get; } = new ValueList();
        public ValueList YValues { get; } = new ValueList();
        internal int Count => XValues.Count;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Color Color { get; set; }
        public string Title { get; set; }
        public bool ColorEach { get; set; }
        public bool DrawAllPoints { get; set; }
        public bool IgnoreNulls { get; set; }
        public Axis CustomVertAxis { get; set; }
        public ChartPart LinePen { get; } = new ChartPart();
        public ChartPart Marks { get; } = new ChartPart();
        public TreatNullsStyle TreatNulls { get; set; }
        public string ValueFormat { get; set; }
        public VerticalAxis VertAxis { get; set; }

        public int Add(double x, double y, Color color)
        {
            XValues.Values.Add(x);
            YValues.Values.Add(y);
            Colors.Add(color);
            Changed();
            return Count - 1;
        }

        public void Clear()
        {
            XValues.Values.Clear();
            YValues.Values.Clear();
            Colors.Clear();
            Changed();
        }
    }

    public class FastLine : Series
    {
    }
}

namespace Steema.TeeChart.Tools
{
    /// <summary>A vertical line drawn across the plot at Value of its (bottom) Axis.</summary>
    public class ColorLine : ChartItem
    {
        double value;

        public Axis Axis { get; set; }
        public double Value { get { return value; } set { this.value = value; Changed(); } }
        public ChartPart Pen { get; } = new ChartPart();
        public bool DragRepaint { get; set; }
        public bool Draw3D { get; set; }
        public bool DrawBehind { get; set; }
    }
}
