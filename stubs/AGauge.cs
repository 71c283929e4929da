// Stand-in for the third-party AGauge control (AGaugeApp.AGauge), which no package registry serves.
// It holds every property the designer sets and draws only the base arc and a needle at Value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AGaugeApp
{
    public class AGauge : Control
    {
        public enum NeedleColorEnum
        {
            Red
        }

        private float value;

        public AGauge()
        {
            DoubleBuffered = true;
        }

        public Color BaseArcColor { get; set; }
        public int BaseArcRadius { get; set; }
        public int BaseArcStart { get; set; }
        public int BaseArcSweep { get; set; }
        public int BaseArcWidth { get; set; }
        public byte Cap_Idx { get; set; }
        public Color[] CapColors { get; set; }
        public Point CapPosition { get; set; }
        public Point[] CapsPosition { get; set; }
        public string[] CapsText { get; set; }
        public string CapText { get; set; }
        public Point Center { get; set; }
        public float MaxValue { get; set; }
        public float MinValue { get; set; }
        public NeedleColorEnum NeedleColor1 { get; set; }
        public Color NeedleColor2 { get; set; }
        public int NeedleRadius { get; set; }
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; }
        public byte Range_Idx { get; set; }
        public Color RangeColor { get; set; }
        public bool RangeEnabled { get; set; }
        public float RangeEndValue { get; set; }
        public int RangeInnerRadius { get; set; }
        public int RangeOuterRadius { get; set; }
        public Color[] RangesColor { get; set; }
        public bool[] RangesEnabled { get; set; }
        public float[] RangesEndValue { get; set; }
        public int[] RangesInnerRadius { get; set; }
        public int[] RangesOuterRadius { get; set; }
        public float[] RangesStartValue { get; set; }
        public float RangeStartValue { get; set; }
        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; }
        public int ScaleLinesMajorInnerRadius { get; set; }
        public int ScaleLinesMajorOuterRadius { get; set; }
        public float ScaleLinesMajorStepValue { get; set; }
        public int ScaleLinesMajorWidth { get; set; }
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }
        public Color ScaleNumbersColor { get; set; }
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; }
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; }

        public float Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int r = BaseArcRadius;
            using (Pen arc = new Pen(BaseArcColor, BaseArcWidth))
            {
                e.Graphics.DrawArc(arc, Center.X - r, Center.Y - r, 2 * r, 2 * r, BaseArcStart, BaseArcSweep);
            }

            // The needle turns from BaseArcStart over BaseArcSweep degrees as Value goes from
            // MinValue to MaxValue.
            double span = MaxValue - MinValue;
            double angle = (BaseArcStart + (span == 0 ? 0 : (value - MinValue) / span * BaseArcSweep)) * Math.PI / 180.0;
            Point tip = new Point(Center.X + (int)Math.Round(NeedleRadius * Math.Cos(angle)), Center.Y + (int)Math.Round(NeedleRadius * Math.Sin(angle)));
            using (Pen needle = new Pen(Color.FromName(NeedleColor1.ToString()), NeedleWidth))
            {
                e.Graphics.DrawLine(needle, Center, tip);
            }
        }
    }
}
