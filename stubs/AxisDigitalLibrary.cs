// Stand-in for the AxisDigitalLibrary ActiveX controls: plain WinForms controls.
//   AxiSwitchToggleX: toggle switch (lever up = on); a left click toggles Active; every change of
//   Active, by click or by code, raises OnChange.
//   AxiLedRectangleX: rectangular LED, bright green when Active, dark otherwise.
//   AxiIntegerOutputX: a TextBox that takes digits only; Value parses the text (0 when empty), default 1.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace AxisDigitalLibrary
{
    public class AxiSwitchToggleX : Control, ISupportInitialize
    {
        bool active;

        public AxiSwitchToggleX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        public event EventHandler OnChange;

        /// <summary>
        /// OcxState is only stored here, unlike an AxHost wrapper, which applies the saved state
        /// when the control is created, so property values kept in it are ignored.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public bool Active
        {
            get { return active; }
            set
            {
                if (value == active)
                    return;
                active = value;
                Invalidate();
                OnChange?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                Active = !active;
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float w = Width - 1, h = Height - 1, cx = w / 2, cy = h / 2;
            g.FillRectangle(Brushes.Gainsboro, 0, 0, w, h);
            g.DrawRectangle(Pens.Gray, 0, 0, w, h);
            float slotW = w * 0.4f, slotH = h * 0.3f;
            g.FillRectangle(Brushes.DimGray, cx - slotW / 2, cy - slotH / 2, slotW, slotH);
            // The lever runs from the pivot in the slot to a ball at its tip, up when on.
            float tipY = active ? h * 0.12f : h * 0.88f, ball = w * 0.2f;
            using (Pen lever = new Pen(Enabled ? Color.Silver : Color.LightGray, w * 0.18f))
                g.DrawLine(lever, cx, cy, cx, tipY);
            g.FillEllipse(Enabled ? (active ? Brushes.LimeGreen : Brushes.WhiteSmoke) : Brushes.LightGray, cx - ball, tipY - ball, 2 * ball, 2 * ball);
            g.DrawEllipse(Pens.Black, cx - ball, tipY - ball, 2 * ball, 2 * ball);
        }
    }

    public class AxiLedRectangleX : Control, ISupportInitialize
    {
        bool active;

        public AxiLedRectangleX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public AxHost.State OcxState { get; set; }

        public bool Active
        {
            get { return active; }
            set { active = value; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush b = new SolidBrush(active ? Color.Lime : Color.FromArgb(0, 64, 0)))
                e.Graphics.FillRectangle(b, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
        }
    }

    public class AxiIntegerOutputX : TextBox, ISupportInitialize
    {
        public AxiIntegerOutputX()
        {
            MaxLength = 9;
            TextAlign = HorizontalAlignment.Right;
            Text = "1";
        }

        /// <summary>
        /// OcxState is stored but never read here too.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public int Value
        {
            get { int v; return int.TryParse(Text, out v) ? v : 0; }
            set { Text = Math.Max(0, value).ToString(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !(e.KeyChar >= '0' && e.KeyChar <= '9'))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Pasted text keeps only its digits.
            string digits = new string(Text.Where(ch => ch >= '0' && ch <= '9').ToArray());
            if (digits != Text)
                Text = digits.Length > MaxLength ? digits.Substring(0, MaxLength) : digits;
            else
                base.OnTextChanged(e);
        }
    }
}
