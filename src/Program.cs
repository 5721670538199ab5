/*
 * Starts the program: takes an optional language name and hardware address from the command line,
 * builds the measurement data and the main form, applies the language, then runs the form.
 */
using System;
using System.Windows.Forms;

namespace IT6800A
{
    static class Program
    {
        /// <summary>
        /// Arguments: [Language] [HardwareAddr], "English" and 0 by default.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string sLanguage = args.Length > 0 ? args[0] : "English";
            // Convert.ToInt32 throws on a second argument that is not an integer, so the program
            // stops before any form is shown.
            int iHardwareAddr = args.Length > 1 ? Convert.ToInt32(args[1]) : 0;
            CMeasureData MeasureData = new CMeasureData();
            IT6800AForm form = new IT6800AForm(iHardwareAddr, MeasureData);
            form.UpdateUILanguage(sLanguage);
            Application.Run(form);
        }
    }
}
