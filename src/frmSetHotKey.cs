/*
 * Builds in code a small fixed-size dialog with two numeric editors, one for voltage and one for
 * current, each held between the limits the caller passes in. Its labels, button texts and caption
 * come from the caller's language dictionary. The caller shows it modally, reads edtVValue and
 * edtAValue once the result is OK, and ignores them on Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IT6800A
{
    /// <summary>
    /// Edits one hot key's voltage and current, each held within the instrument's limits.
    /// OK and Cancel close it with DialogResult.OK and DialogResult.Cancel.
    /// </summary>
    public class frmSetHotKey : Form
    {
        /// <summary>
        /// These editors are public so the caller can read the edited values after the dialog
        /// closes.
        /// </summary>
        public DevComponents.Editors.DoubleInput edtVValue;
        public DevComponents.Editors.DoubleInput edtAValue;

        /// <summary>
        /// languageList must contain the keys Voltage, Current, OK, Cancel and SetHotKey; a missing
        /// key throws KeyNotFoundException here, before the dialog can be shown.
        /// </summary>
        public frmSetHotKey(double fVValue, double fMaxV, double fMinV, double fAValue, double fMaxA, double fMinA, Dictionary<string, string> languageList)
        {
            Label lblVoltage = new Label();
            Label lblCurrent = new Label();
            Button btnOK = new Button();
            Button btnCancel = new Button();
            edtVValue = new DevComponents.Editors.DoubleInput();
            edtAValue = new DevComponents.Editors.DoubleInput();

            lblVoltage.Location = new Point(12, 18);
            lblVoltage.Size = new Size(100, 20);
            lblVoltage.Text = languageList["Voltage"] + "(V)";
            edtVValue.Location = new Point(120, 15);
            edtVValue.Size = new Size(120, 21);
            // MinValue and MaxValue are assigned before Value, so the starting voltage is set with
            // the instrument limits already in place; the current editor below follows the same
            // order.
            edtVValue.MinValue = fMinV;
            edtVValue.MaxValue = fMaxV;
            edtVValue.Value = fVValue;

            lblCurrent.Location = new Point(12, 50);
            lblCurrent.Size = new Size(100, 20);
            lblCurrent.Text = languageList["Current"] + "(A)";
            edtAValue.Location = new Point(120, 47);
            edtAValue.Size = new Size(120, 21);
            edtAValue.MinValue = fMinA;
            edtAValue.MaxValue = fMaxA;
            edtAValue.Value = fAValue;

            btnOK.Location = new Point(84, 84);
            btnOK.Size = new Size(75, 25);
            btnOK.Text = languageList["OK"];
            // With DialogResult set on each button, a click closes the modal dialog and returns
            // that result without any click handler.
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Location = new Point(165, 84);
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = languageList["Cancel"];
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { lblVoltage, edtVValue, lblCurrent, edtAValue, btnOK, btnCancel });
            // Enter triggers OK and Esc triggers Cancel, so the keyboard gives the same results as
            // the buttons.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(254, 121);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = languageList["SetHotKey"];
        }
    }
}
