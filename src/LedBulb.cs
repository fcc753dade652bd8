/*
 * Draws a round indicator that can be switched and made to blink. Setting Color or On repaints it
 * at once through Invalidate, and OnPaint picks the full or darkened colour from the on field.
 * Blink drives On from a lazily created Windows Forms timer, whose ticks arrive only while a
 * message loop runs; Dispose releases that timer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RocksmithToolsLauncher
{
    /// <summary>
    /// A round status LED: lit in Color when On, a darker shade of it when off, and able to blink.
    /// </summary>
    public class LedBulb : Control
    {
        private Color color = Color.FromArgb(0x99, 0xFF, 0x36);
        private bool on = true;
        private Timer blinkTimer;

        public LedBulb()
        {
            // UserPaint with double buffering lets OnPaint draw every pixel without flicker,
            // ResizeRedraw repaints after each size change, and SupportsTransparentBackColor must
            // be set before a transparent BackColor is accepted.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public bool On
        {
            get { return on; }
            set { on = value; Invalidate(); }
        }

        /// <summary>
        /// Toggles On every given number of milliseconds; 0 stops blinking and leaves the bulb lit.
        /// </summary>
        public void Blink(int milliseconds)
        {
            if (blinkTimer == null)
            {
                blinkTimer = new Timer();
                blinkTimer.Tick += (sender, e) => On = !On;
            }

            // Stopping first lets a new interval take effect, and it leaves the timer stopped for
            // any value of zero or below.
            blinkTimer.Stop();
            if (milliseconds > 0)
            {
                blinkTimer.Interval = milliseconds;
                blinkTimer.Start();
            }
            else
            {
                On = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The three pixel margin keeps the black outline inside the control; a 20 by 16
            // control gets a 13 pixel circle at (3, 1).
            var size = Math.Min(Width, Height) - 3;
            var bulb = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var brush = new SolidBrush(on ? color : ControlPaint.Dark(color)))
                e.Graphics.FillEllipse(brush, bulb);
            e.Graphics.DrawEllipse(Pens.Black, bulb);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && blinkTimer != null)
                blinkTimer.Dispose();

            base.Dispose(disposing);
        }
    }
}
