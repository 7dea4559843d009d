// Stand-in for VU_MeterLibrary.VuMeter, written from how this program sets it up: a control that
// draws its Level against LevelMax, as an analog dial with a needle or as a row of LEDs.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VU_MeterLibrary
{
    public enum MeterScale { Linear }

    public class VuMeter : Control
    {
        int level;
        int peak;
        readonly Timer peakTimer = new Timer();

        public VuMeter()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            LevelMax = 36000;
            TextInDial = new string[0];
            VuText = "";
            peakTimer.Tick += delegate
            {
                peakTimer.Stop();
                peak = level;
                Invalidate();
            };
        }

        public bool AnalogMeter { get; set; }
        public Color DialBackground { get; set; }
        public Color DialTextNegative { get; set; }
        public Color DialTextPositive { get; set; }
        public Color DialTextZero { get; set; }
        public Color Led1ColorOff { get; set; }
        public Color Led1ColorOn { get; set; }
        public int Led1Count { get; set; }
        public Color Led2ColorOff { get; set; }
        public Color Led2ColorOn { get; set; }
        public int Led2Count { get; set; }
        public Color Led3ColorOff { get; set; }
        public Color Led3ColorOn { get; set; }
        public int Led3Count { get; set; }
        public Size LedSize { get; set; }
        public int LedSpace { get; set; }
        public int LevelMax { get; set; }
        public MeterScale MeterScale { get; set; }
        public Color NeedleColor { get; set; }
        public bool PeakHold { get; set; }
        public short Peakms { get; set; }
        public Color PeakNeedleColor { get; set; }
        public bool ShowDialOnly { get; set; }
        public bool ShowLedPeak { get; set; }
        public bool ShowTextInDial { get; set; }
        public string[] TextInDial { get; set; }
        public bool UseLedLight { get; set; }
        public bool VerticalBar { get; set; }
        public string VuText { get; set; }

        /// <summary>Setting it redraws the meter; with PeakHold the highest level stays marked
        /// for Peakms, then falls to the level.</summary>
        public int Level
        {
            get { return level; }
            set
            {
                level = Math.Max(0, Math.Min(value, LevelMax));
                if (level >= peak || !peakTimer.Enabled)
                {
                    peak = level;
                    peakTimer.Stop();
                    peakTimer.Interval = Math.Max(1, (int)Peakms);
                    peakTimer.Start();
                }
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) peakTimer.Dispose();
            base.Dispose(disposing);
        }

        float Share(int value)
        {
            return LevelMax > 0 ? (float)value / LevelMax : 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (AnalogMeter) PaintDial(g); else PaintLeds(g);
        }

        void PaintDial(Graphics g)
        {
            g.Clear(DialBackground);
            PointF centre = new PointF(Width / 2f, Height - 6);
            float radius = Math.Min(Width / 2f - 4, Height - 14);
            using (Pen arc = new Pen(ForeColor))
                g.DrawArc(arc, centre.X - radius, centre.Y - radius, radius * 2, radius * 2, 225, 90);
            using (Font font = new Font(Font.FontFamily, 6f))
            {
                for (int i = 0; ShowTextInDial && i < TextInDial.Length; i++)
                {
                    string text = TextInDial[i];
                    Color colour = text.StartsWith("-") ? DialTextNegative : text.StartsWith("+") ? DialTextPositive : DialTextZero;
                    PointF at = DialPoint(centre, radius + 1, TextInDial.Length > 1 ? (float)i / (TextInDial.Length - 1) : 0);
                    SizeF size = g.MeasureString(text, font);
                    using (Brush brush = new SolidBrush(colour))
                        g.DrawString(text, font, brush, at.X - size.Width / 2, at.Y - size.Height);
                }
                using (Brush brush = new SolidBrush(ForeColor))
                    g.DrawString(VuText, font, brush, 2, Height - g.MeasureString(VuText, font).Height);
            }
            if (PeakHold)
                using (Pen pen = new Pen(PeakNeedleColor))
                    g.DrawLine(pen, centre, DialPoint(centre, radius - 2, Share(peak)));
            using (Pen pen = new Pen(NeedleColor, 2))
                g.DrawLine(pen, centre, DialPoint(centre, radius - 2, Share(level)));
        }

        static PointF DialPoint(PointF centre, float radius, float share)
        {
            double angle = (225 + 90 * share) * Math.PI / 180;
            return new PointF(centre.X + radius * (float)Math.Cos(angle), centre.Y + radius * (float)Math.Sin(angle));
        }

        void PaintLeds(Graphics g)
        {
            g.Clear(BackColor);
            int count = Led1Count + Led2Count + Led3Count;
            int lit = (int)Math.Round(Share(level) * count);
            int peakLed = (int)Math.Round(Share(peak) * count) - 1;
            float captionWidth = 0;
            using (Font font = new Font(Font.FontFamily, 6f))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                captionWidth = g.MeasureString(VuText, font).Width;
                g.DrawString(VuText, font, brush, 0, (Height - font.Height) / 2f);
            }
            float step = Math.Min(LedSize.Width + LedSpace, (Width - captionWidth) / Math.Max(1, count));
            for (int i = 0; i < count; i++)
            {
                bool on = i < lit || (PeakHold && ShowLedPeak && i == peakLed);
                Color colour = i < Led1Count ? (on ? Led1ColorOn : Led1ColorOff)
                    : i < Led1Count + Led2Count ? (on ? Led2ColorOn : Led2ColorOff)
                    : (on ? Led3ColorOn : Led3ColorOff);
                using (Brush brush = new SolidBrush(colour))
                    g.FillRectangle(brush, captionWidth + i * step, (Height - LedSize.Height) / 2f, Math.Min(LedSize.Width, step - 1), LedSize.Height);
            }
        }
    }
}
