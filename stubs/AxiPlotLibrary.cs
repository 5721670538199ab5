// Stand-in for the AxiPlotLibrary ActiveX plot control: a plain WinForms line plot over time.
//   Channels are created on first use of get_Channel; each keeps (elapsed seconds, y) points, dropping
//   the oldest past RingBufferSize (default 10000). The automatic view spans all data (Y with a 10%
//   margin). ZoomIn/ZoomOut halve/double the present view about its centre and fix it; ZoomBox arms
//   a rubber band (the next left drag picks the view); ZoomResume returns to the automatic view.
//   OnMouseDown is raised on every mouse down: button 1 = left, 2 = right, 4 = middle;
//   shift 1 = Shift, 2 = Ctrl, 4 = Alt.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace AxiPlotLibrary
{
    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);

    public class IiPlotXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class AxiPlotChannel
    {
        internal readonly List<double> Xs = new List<double>(), Ys = new List<double>();
        readonly Control owner;
        readonly Stopwatch clock = Stopwatch.StartNew();
        int ringBufferSize = 10000;

        internal AxiPlotChannel(Control owner) { this.owner = owner; }

        public int RingBufferSize
        {
            get { return ringBufferSize; }
            set { ringBufferSize = Math.Max(1, value); Trim(); owner.Invalidate(); }
        }

        public void ResetElapsedStartTime() => clock.Restart();

        public void AddYElapsedTime(double y)
        {
            Xs.Add(clock.Elapsed.TotalSeconds);
            Ys.Add(y);
            Trim();
            owner.Invalidate();
        }

        void Trim()
        {
            int excess = Xs.Count - ringBufferSize;
            if (excess <= 0)
                return;
            Xs.RemoveRange(0, excess);
            Ys.RemoveRange(0, excess);
        }
    }

    public class AxiPlotX : Control, ISupportInitialize
    {
        const int PadL = 56, PadT = 10, PadR = 12, PadB = 22;
        readonly List<AxiPlotChannel> channels = new List<AxiPlotChannel>();
        bool auto = true, boxArmed, boxing;
        double vx0, vx1, vy0, vy1;
        Point boxStart, boxEnd;

        public AxiPlotX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.Black;
            ForeColor = Color.Yellow;
            MouseDown += HandleMouseDown;
        }

        public new event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown;

        /// <summary>
        /// OcxState here is a plain property that nothing reads, unlike a real AxHost wrapper,
        /// where setting it passes the saved state on to the hosted ActiveX control.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// BeginInit and EndInit have empty bodies in this stub, unlike AxHost, whose EndInit is
        /// part of creating the hosted ActiveX control.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public AxiPlotChannel get_Channel(int index)
        {
            while (channels.Count <= index)
                channels.Add(new AxiPlotChannel(this));
            return channels[index];
        }

        public void ZoomResume()
        {
            auto = true;
            boxArmed = boxing = false;
            Cursor = Cursors.Default;
            Invalidate();
        }

        public void ZoomIn() => ZoomBy(0.5);
        public void ZoomOut() => ZoomBy(2);

        public void ZoomBox()
        {
            boxArmed = true;
            Cursor = Cursors.Cross;
        }

        Rectangle PlotArea => new Rectangle(PadL, PadT, Math.Max(1, Width - PadL - PadR), Math.Max(1, Height - PadT - PadB));

        void ZoomBy(double factor)
        {
            if (auto)
                AutoView();
            double cx = (vx0 + vx1) / 2, hx = (vx1 - vx0) / 2 * factor, cy = (vy0 + vy1) / 2, hy = (vy1 - vy0) / 2 * factor;
            vx0 = cx - hx; vx1 = cx + hx; vy0 = cy - hy; vy1 = cy + hy;
            auto = false;
            Invalidate();
        }

        void AutoView()
        {
            double x0 = double.MaxValue, x1 = double.MinValue, y0 = double.MaxValue, y1 = double.MinValue;
            foreach (AxiPlotChannel ch in channels)
                for (int i = 0; i < ch.Xs.Count; i++)
                {
                    x0 = Math.Min(x0, ch.Xs[i]); x1 = Math.Max(x1, ch.Xs[i]);
                    y0 = Math.Min(y0, ch.Ys[i]); y1 = Math.Max(y1, ch.Ys[i]);
                }
            if (x0 > x1) { x0 = 0; x1 = 10; y0 = 0; y1 = 1; }
            if (x1 - x0 < 1e-9) x1 = x0 + 1;
            double m = (y1 - y0) * 0.1;
            if (m < 1e-12) m = Math.Max(1e-3, Math.Abs(y0) * 0.1);
            vx0 = x0; vx1 = x1; vy0 = y0 - m; vy1 = y1 + m;
        }

        void HandleMouseDown(object sender, MouseEventArgs e)
        {
            short button = (short)(e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 0);
            Keys mod = ModifierKeys;
            short shift = (short)(((mod & Keys.Shift) != 0 ? 1 : 0) | ((mod & Keys.Control) != 0 ? 2 : 0) | ((mod & Keys.Alt) != 0 ? 4 : 0));
            OnMouseDown?.Invoke(this, new IiPlotXEvents_OnMouseDownEvent(button, shift, e.X, e.Y));
            if (boxArmed && e.Button == MouseButtons.Left)
            {
                boxing = true;
                boxStart = boxEnd = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!boxing)
                return;
            boxEnd = e.Location;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!boxing)
                return;
            boxing = boxArmed = false;
            Cursor = Cursors.Default;
            Rectangle a = PlotArea, r = BoxRect();
            if (r.Width > 2 && r.Height > 2)
            {
                if (auto)
                    AutoView();
                double sx = (vx1 - vx0) / a.Width, sy = (vy1 - vy0) / a.Height;
                double nx0 = vx0 + (r.Left - a.Left) * sx, nx1 = vx0 + (r.Right - a.Left) * sx;
                double ny0 = vy1 - (r.Bottom - a.Top) * sy, ny1 = vy1 - (r.Top - a.Top) * sy;
                vx0 = nx0; vx1 = nx1; vy0 = ny0; vy1 = ny1;
                auto = false;
            }
            Invalidate();
        }

        Rectangle BoxRect() => Rectangle.FromLTRB(Math.Min(boxStart.X, boxEnd.X), Math.Min(boxStart.Y, boxEnd.Y),
            Math.Max(boxStart.X, boxEnd.X), Math.Max(boxStart.Y, boxEnd.Y));

        // A tick step of 1, 2 or 5 times a power of ten giving about five ticks over the span.
        static double TickStep(double span)
        {
            double raw = span / 5, p = Math.Pow(10, Math.Floor(Math.Log10(raw))), n = raw / p;
            return p * (n < 1.5 ? 1 : n < 3.5 ? 2 : n < 7.5 ? 5 : 10);
        }

        // Adding 0.0 turns a negative zero into zero, so no "-0" label shows.
        static string TickLabel(double v, double step) =>
            (v + 0.0).ToString("F" + Math.Max(0, Math.Min(9, (int)-Math.Floor(Math.Log10(step)))));

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (auto)
                AutoView();
            Rectangle a = PlotArea;
            Func<double, float> px = x => (float)Math.Max(-1e5, Math.Min(1e5, a.Left + (x - vx0) / (vx1 - vx0) * a.Width));
            Func<double, float> py = y => (float)Math.Max(-1e5, Math.Min(1e5, a.Bottom - (y - vy0) / (vy1 - vy0) * a.Height));
            const TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            using (Pen grid = new Pen(Color.FromArgb(64, 64, 64)))
            {
                double sx = TickStep(vx1 - vx0), sy = TickStep(vy1 - vy0);
                for (double k = Math.Ceiling(vx0 / sx), n = 0; k * sx <= vx1 + sx * 1e-6 && n < 50; k++, n++)
                {
                    double x = k * sx;
                    float X = px(x);
                    g.DrawLine(grid, X, a.Top, X, a.Bottom);
                    TextRenderer.DrawText(g, TickLabel(x, sx), Font, new Rectangle((int)X - 40, a.Bottom + 3, 80, PadB - 3), Color.Silver, flags | TextFormatFlags.HorizontalCenter);
                }
                for (double k = Math.Ceiling(vy0 / sy), n = 0; k * sy <= vy1 + sy * 1e-6 && n < 50; k++, n++)
                {
                    double y = k * sy;
                    float Y = py(y);
                    g.DrawLine(grid, a.Left, Y, a.Right, Y);
                    TextRenderer.DrawText(g, TickLabel(y, sy), Font, new Rectangle(0, (int)Y - 8, PadL - 4, 16), Color.Silver, flags | TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
            }
            g.DrawRectangle(Pens.Gray, a);
            g.SetClip(a);
            foreach (AxiPlotChannel ch in channels)
            {
                List<double> xs = ch.Xs, ys = ch.Ys;
                // Thin out long records to about four points per pixel column.
                int stride = Math.Max(1, xs.Count / (4 * a.Width));
                var pts = new List<PointF>();
                for (int i = 0; i < xs.Count; i += stride)
                    pts.Add(new PointF(px(xs[i]), py(ys[i])));
                if (xs.Count > 0 && (xs.Count - 1) % stride != 0)
                    pts.Add(new PointF(px(xs[xs.Count - 1]), py(ys[ys.Count - 1])));
                using (Pen trace = new Pen(ForeColor, 1.5f))
                    if (pts.Count > 1)
                        g.DrawLines(trace, pts.ToArray());
                    else if (pts.Count == 1)
                        g.DrawEllipse(trace, pts[0].X - 2, pts[0].Y - 2, 4, 4);
            }
            g.ResetClip();
            if (boxing)
                using (Pen box = new Pen(Color.White) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    g.DrawRectangle(box, BoxRect());
        }
    }
}
