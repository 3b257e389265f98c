// Stand-in for the InstrumentationControls gauges library (level bars, dials, meters, odometer
// and lamp buttons): only what this program uses. Each control draws its Value, and its Text or
// TextFooter, plainly; MultimediaButton draws itself lit or grey by Grayed and raises Click.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InstrumentationControls
{
    public enum BevelStyle { Raised, LoweredInner, Bump }
    public enum Orientation { Horizontal, Vertical }
    public enum ScaleColorMode { AllScale }
    public enum ShapeKinds { Rounded }
    public enum SliderElementsPosition { Before, After }

    public class Bevel
    {
        public BevelStyle Style { get; set; }
    }

    /// <summary>What all the controls share: a value between Minimum and Maximum, redrawn on change.</summary>
    public class Instrument : Control
    {
        double value;

        public Instrument()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public double Value { get { return value; } set { this.value = value; Invalidate(); } }
        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100;
        public double Increment { get; set; }
        public double DangerValue { get; set; }
        public Bevel Bevel { get; } = new Bevel();
        public Color EndColor { get; set; }
        public Orientation Orientation { get; set; }
        public bool ShowGradient { get; set; }
        public int LargeTickFrequency { get; set; }
        public int NumberFrequency { get; set; }
        public int SmallTickFrequency { get; set; }

        /// <summary>Where Value lies between Minimum and Maximum, 0..1.</summary>
        protected float Fraction
        {
            get { return (float)Math.Max(0, Math.Min(1, (Value - Minimum) / (Maximum - Minimum))); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected void DrawText(Graphics g, string s, Font f, Color c, RectangleF r)
        {
            using (Brush b = new SolidBrush(c))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(s, f, b, r, sf);
        }

        /// <summary>A dial of the given sweep (degrees, centred on the top) with its needle at Value.</summary>
        protected void DrawDial(Graphics g, RectangleF dial, float sweep, Color needle)
        {
            float start = -90 - sweep / 2, a = (float)((start + sweep * Fraction) * Math.PI / 180);
            PointF c = new PointF(dial.X + dial.Width / 2, dial.Y + dial.Height / 2);
            using (Pen p = new Pen(ForeColor, 2))
            {
                g.DrawArc(p, dial, start, sweep);
                p.Color = needle;
                g.DrawLine(p, c, new PointF(c.X + (float)Math.Cos(a) * dial.Width / 2, c.Y + (float)Math.Sin(a) * dial.Height / 2));
            }
        }
    }

    public class LevelBar : Instrument
    {
        public int LedHeight { get; set; }
        public bool Smooth { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            r.Inflate(-2, -2);
            if (Orientation == Orientation.Vertical)
                r = Rectangle.FromLTRB(r.Left, r.Bottom - (int)(r.Height * Fraction), r.Right, r.Bottom);
            else
                r.Width = (int)(r.Width * Fraction);
            using (Brush b = new SolidBrush(EndColor.A > 0 ? EndColor : ForeColor))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            DrawText(e.Graphics, Value.ToString("0"), Font, ForeColor, ClientRectangle);
            base.OnPaint(e);
        }
    }

    public class AdvancedLevel : LevelBar
    {
        public int BarWidth { get; set; }
        public bool IndicatorOnly { get; set; }
        public string[] Labels { get; set; }
        public int LabelsCount { get; set; }
        public SliderElementsPosition LabelsPosition { get; set; }
        public Color MiddleColor { get; set; }
        public Color ScaleColor { get; set; }
        public ScaleColorMode ScaleColorMode { get; set; }
        public Color StartColor { get; set; }
        public int TicksLenght { get; set; }
        public SliderElementsPosition TicksPosition { get; set; }
        public int TicksSubDivisionsCount { get; set; }
        public Color WarningColor { get; set; }
    }

    /// <summary>A half dial with its Text under the needle.</summary>
    public class Meter : Instrument
    {
        public Color DangerColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            float d = Math.Min(Width - 8, 2 * (Height - 20));
            DrawDial(e.Graphics, new RectangleF((Width - d) / 2, 4, d, d), 180, ForeColor);
            DrawText(e.Graphics, Text, Font, ForeColor, new RectangleF(0, Height - 18, Width, 16));
            base.OnPaint(e);
        }
    }

    /// <summary>A round dial with Text and the value in the middle and TextFooter under them.</summary>
    public class CircularGauge : Instrument
    {
        public Color BorderColor { get; set; }
        public int CenterOrientation { get; set; }
        public Color DialColor { get; set; }
        public Color PointerColor { get; set; }
        public string TextFooter { get { return footer; } set { footer = value; Invalidate(); } }
        public Font TextFooterFont { get; set; }
        public Color TextFooterForeColor { get; set; }
        public int TicksWidth { get; set; }
        public int TotalAngle { get; set; } = 270;
        string footer;

        protected override void OnPaint(PaintEventArgs e)
        {
            RectangleF r = new RectangleF(4, 4, Math.Min(Width, Height) - 8, Math.Min(Width, Height) - 8);
            using (Brush b = new SolidBrush(DialColor))
                e.Graphics.FillEllipse(b, r);
            DrawDial(e.Graphics, r, TotalAngle, PointerColor);
            float h = r.Height / 6;
            DrawText(e.Graphics, Text, Font, ForeColor, new RectangleF(r.X, r.Y + h, r.Width, h));
            DrawText(e.Graphics, Value.ToString("0"), Font, ForeColor, new RectangleF(r.X, r.Y + 3.5f * h, r.Width, h));
            DrawText(e.Graphics, TextFooter, TextFooterFont ?? Font, TextFooterForeColor, new RectangleF(r.X, r.Y + 4.5f * h, r.Width, h));
            base.OnPaint(e);
        }
    }

    /// <summary>Shows Value as six digits.</summary>
    public class Odometer : Instrument
    {
        public Color FirstDigitBackColor { get; set; }
        public Color FirstDigitForeColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            DrawText(e.Graphics, Value.ToString("000000"), Font, ForeColor, ClientRectangle);
            base.OnPaint(e);
        }
    }

    /// <summary>A lamp button: lit in FaceColor, or grey when Grayed.</summary>
    public class MultimediaButton : Instrument
    {
        bool grayed;

        public bool Grayed { get { return grayed; } set { grayed = value; Invalidate(); } }
        public Color ActiveLedColor { get; set; }
        public Color FaceColor { get; set; }
        public Color HighlightColor { get; set; }
        public ShapeKinds Shape { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (Brush b = new SolidBrush(Grayed ? Color.Gray : FaceColor))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r);
            DrawText(e.Graphics, Text, Font, Grayed ? Color.DarkGray : ForeColor, r);
            base.OnPaint(e);
        }
    }
}
