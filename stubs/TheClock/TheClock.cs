// Stand-in for the TheClock analog clock control, which is not served here: only the members the
// check-in window sets. It draws a round dial with hour, minute and second hands and redraws every
// second.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TheClock
{
    public class TheClock : Control, ISupportInitialize
    {
        private readonly Timer _timer = new Timer();

        public TheClock()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            _timer.Interval = 1000;
            _timer.Tick += (s, e) => Invalidate();
            _timer.Start();
        }

        /// <summary>Draws the minute ticks as well as the hour marks.</summary>
        [DefaultValue(false)]
        public bool AdvancedMode { get; set; }

        /// <summary>Accepted for the designer; the stand-in draws no focus effect.</summary>
        [DefaultValue(false)]
        public bool EnableFadeFocus { get; set; }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float size = Math.Min(ClientSize.Width, ClientSize.Height) - 2;
            if (size <= 0)
                return;
            float cx = ClientSize.Width / 2f, cy = ClientSize.Height / 2f, r = size / 2f;
            using (Pen dial = new Pen(ForeColor, Math.Max(1f, r / 30f)))
                g.DrawEllipse(dial, cx - r, cy - r, size, size);
            for (int i = 0; i < 60; i++)
            {
                if (i % 5 != 0 && !AdvancedMode)
                    continue;
                double a = i * Math.PI / 30;
                float inner = i % 5 == 0 ? r * 0.85f : r * 0.92f;
                using (Pen tick = new Pen(ForeColor, i % 5 == 0 ? Math.Max(1f, r / 25f) : 1f))
                    g.DrawLine(tick, cx + (float)Math.Sin(a) * inner, cy - (float)Math.Cos(a) * inner, cx + (float)Math.Sin(a) * r * 0.97f, cy - (float)Math.Cos(a) * r * 0.97f);
            }
            DateTime now = DateTime.Now;
            DrawHand(g, cx, cy, (now.Hour % 12 + now.Minute / 60.0) * 30, r * 0.5f, Math.Max(2f, r / 12f), ForeColor);
            DrawHand(g, cx, cy, (now.Minute + now.Second / 60.0) * 6, r * 0.75f, Math.Max(1.5f, r / 18f), ForeColor);
            DrawHand(g, cx, cy, now.Second * 6, r * 0.85f, 1f, Color.Red);
        }

        private static void DrawHand(Graphics g, float cx, float cy, double degrees, float length, float width, Color color)
        {
            double a = degrees * Math.PI / 180;
            using (Pen pen = new Pen(color, width) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                g.DrawLine(pen, cx, cy, cx + (float)Math.Sin(a) * length, cy - (float)Math.Cos(a) * length);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
