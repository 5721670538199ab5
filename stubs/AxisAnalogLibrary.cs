// Stand-in for the AxisAnalogLibrary ActiveX controls: plain WinForms controls drawn in OnPaint.
//   AxiKnobX: rotary knob over PositionMin..PositionMax (default 0..10). Vertical mouse drag turns
//   it (full range over 300 px; OnPositionChange per change, OnPositionChangeFinished on mouse up);
//   the wheel turns it one step (Change, Finished); the arrow keys raise OnKeyDown, then move it one
//   step raising OnPositionChange only. Step = range / 1000. Setting Position from code clamps it
//   and raises OnPositionChange then OnPositionChangeFinished on every set.
//   AxiSevenSegmentAnalogX: green-on-black readout of Value with 4 decimals.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    public delegate void IiKnobXEvents_OnKeyDownEventHandler(object sender, IiKnobXEvents_OnKeyDownEvent e);

    public class IiKnobXEvents_OnKeyDownEvent
    {
        public short keyCode;
        public short shift;

        public IiKnobXEvents_OnKeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public class AxiKnobX : Control, ISupportInitialize
    {
        const double Sweep = 270, DragPixels = 300;
        double position, min, max = 10, dragStart;
        bool dragging, moved;
        int dragY;

        public AxiKnobX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            KeyDown += HandleKey;
        }

        public event EventHandler OnPositionChange;
        public event EventHandler OnPositionChangeFinished;
        public new event IiKnobXEvents_OnKeyDownEventHandler OnKeyDown;

        /// <summary>
        /// Only stored: an AxHost wrapper applies the control state saved in OcxState when it
        /// creates the control, but nothing here reads it, so values kept there have no effect and
        /// the properties start at the defaults set in this class.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public double Position
        {
            get { return position; }
            set { SetPosition(value, true); }
        }

        public double PositionMin
        {
            get { return min; }
            set { min = value; position = Clamp(position); Invalidate(); }
        }

        public double PositionMax
        {
            get { return max; }
            set { max = value; position = Clamp(position); Invalidate(); }
        }

        double Step => (max - min) / 1000;

        public void BeginInit() { }
        public void EndInit() { }

        double Clamp(double v) => Math.Max(min, Math.Min(max, v));

        void SetPosition(double v, bool finished)
        {
            position = Clamp(v);
            Invalidate();
            OnPositionChange?.Invoke(this, EventArgs.Empty);
            if (finished)
                OnPositionChangeFinished?.Invoke(this, EventArgs.Empty);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Up || k == Keys.Down || k == Keys.Left || k == Keys.Right || base.IsInputKey(keyData);
        }

        void HandleKey(object sender, KeyEventArgs e)
        {
            int dir = e.KeyCode == Keys.Up || e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Down || e.KeyCode == Keys.Left ? -1 : 0;
            if (dir == 0)
                return;
            short shift = (short)((e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0));
            OnKeyDown?.Invoke(this, new IiKnobXEvents_OnKeyDownEvent((short)e.KeyCode, shift));
            SetPosition(position + dir * Step, false);
            e.Handled = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button != MouseButtons.Left)
                return;
            dragging = true;
            moved = false;
            dragY = e.Y;
            dragStart = position;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging)
                return;
            double v = Clamp(dragStart + (dragY - e.Y) * (max - min) / DragPixels);
            if (v == position)
                return;
            moved = true;
            SetPosition(v, false);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging && moved)
                OnPositionChangeFinished?.Invoke(this, EventArgs.Empty);
            dragging = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e.Delta != 0)
                SetPosition(position + Math.Sign(e.Delta) * Step, true);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int textH = Font.Height + 4;
            float r = Math.Max(4, Math.Min(Width, Height - textH) / 2f - 4);
            PointF c = new PointF(Width / 2f, r + 4);
            Func<double, float, PointF> at = (frac, rad) =>
            {
                double a = (225 - Sweep * frac) * Math.PI / 180;
                return new PointF(c.X + rad * (float)Math.Cos(a), c.Y - rad * (float)Math.Sin(a));
            };
            Color ink = Enabled ? ForeColor : SystemColors.GrayText;
            using (Pen tick = new Pen(ink))
                for (int i = 0; i <= 20; i++)
                    g.DrawLine(tick, at(i / 20.0, r * (i % 5 == 0 ? 0.8f : 0.87f)), at(i / 20.0, r));
            float body = r * 0.72f;
            using (Brush b = new LinearGradientBrush(new RectangleF(c.X - body, c.Y - body, 2 * body, 2 * body), Color.WhiteSmoke, Color.DimGray, 45f))
                g.FillEllipse(b, c.X - body, c.Y - body, 2 * body, 2 * body);
            g.DrawEllipse(Focused ? Pens.RoyalBlue : Pens.Black, c.X - body, c.Y - body, 2 * body, 2 * body);
            double f = max > min ? (position - min) / (max - min) : 0;
            using (Pen p = new Pen(Enabled ? Color.Red : Color.Gray, Math.Max(2, r / 20)))
                g.DrawLine(p, at(f, body * 0.15f), at(f, body * 0.9f));
            int dec = Step > 0 ? Math.Max(0, Math.Min(6, (int)Math.Ceiling(-Math.Log10(Step)) + 1)) : 3;
            TextRenderer.DrawText(g, position.ToString("F" + dec), Font, new Rectangle(0, Height - textH, Width, textH), ink,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class AxiSevenSegmentAnalogX : Control, ISupportInitialize
    {
        double value;

        public AxiSevenSegmentAnalogX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.Black;
            ForeColor = Color.Lime;
        }

        /// <summary>
        /// As on the knob, OcxState is kept but never read, so no saved state is applied.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public double Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            using (Font f = new Font(FontFamily.GenericMonospace, Math.Max(6, Height * 0.7f), FontStyle.Bold, GraphicsUnit.Pixel))
                TextRenderer.DrawText(e.Graphics, value.ToString("F4"), f, new Rectangle(2, 0, Width - 6, Height), ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }
    }
}
