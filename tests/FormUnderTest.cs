using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IT9000InterfaceDll;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IT6800A.Tests
{
    /// <summary>
    /// The real form, made as Program makes it, against the stand-in instrument at an address of
    /// the test's own. Its private handlers are called as its events call them.
    /// </summary>
    sealed class FormUnderTest : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly IT6800AForm Form;
        public readonly int Addr;
        readonly CultureInfo PreviousCulture = CultureInfo.CurrentCulture;

        /// <summary>
        /// The form reads Config\Language.xml beside the running exe, which here is the test
        /// host's, so the copy built beside the tests is put there.
        /// </summary>
        static FormUnderTest()
        {
            string sTarget = Path.Combine(Application.StartupPath, "Config", "Language.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(sTarget));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Language.xml"), sTarget, true);
        }

        /// <summary>
        /// sCulture, such as "de-DE" with its comma decimal point, is the culture of this thread and
        /// of the threads the form starts, until Dispose.
        /// </summary>
        public FormUnderTest(int iAddr, string sLanguage = "English", string sCulture = null)
        {
            if (sCulture != null)
                Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(sCulture);
            Addr = iAddr;
            Form = new IT6800AForm(iAddr, new CMeasureData());
            Form.UpdateUILanguage(sLanguage);
        }

        public object Call(string sName, params object[] args)
        {
            try
            {
                return typeof(IT6800AForm).GetMethod(sName, Members).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw new Exception(sName + " failed", e.InnerException);
            }
        }

        public T Get<T>(string sName)
        {
            return (T)typeof(IT6800AForm).GetField(sName, Members).GetValue(Form);
        }

        public void Click(string sHandler)
        {
            Call(sHandler, Form, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the form and lets its Shown event run, so that worker threads can Invoke it.
        /// </summary>
        public void Show()
        {
            Form.Show();
            Stopwatch watch = Stopwatch.StartNew();
            Pump(() => watch.ElapsedMilliseconds > 200);
        }

        public void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 15, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public string ReadText(string sCmd)
        {
            byte[] myBuffer = new byte[255];
            Assert.Equal(1, IteVirtualLayerClass.IteDC_ReadCmd(Addr, sCmd, myBuffer));
            return Encoding.ASCII.GetString(myBuffer).Trim('\0');
        }

        public double Read(string sCmd)
        {
            return double.Parse(ReadText(sCmd), CultureInfo.InvariantCulture);
        }

        public int OperCond()
        {
            byte[] myBuffer = new byte[255];
            Assert.Equal(1, IteVirtualLayerClass.ItePow_GetStatOperCond(Addr, myBuffer));
            return int.Parse(Encoding.ASCII.GetString(myBuffer).Trim('\0'));
        }

        /// <summary>
        /// Calls a grid's CellValidating handler for row 0 as typing sText into iColumn does, closes
        /// the message box it shows, and returns whether the edit was refused.
        /// </summary>
        public bool RefusesText(string sHandler, int iColumn, string sText)
        {
            DataGridViewCellValidatingEventArgs e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(
                typeof(DataGridViewCellValidatingEventArgs), Members, null, new object[] { iColumn, 0, sText }, null);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms)
                        if (box != Form)
                        {
                            box.Close();
                            return;
                        }
                };
                timer.Start();
                Call(sHandler, null, e);
            }
            return e.Cancel;
        }

        public DataGridViewCell Cell(string sGrid, int iRow, int iColumn)
        {
            return Get<DataGridView>(sGrid).Rows[iRow].Cells[iColumn];
        }

        public void Dispose()
        {
            Form.CloseForm();
            Form.Dispose();
            Thread.CurrentThread.CurrentCulture = PreviousCulture;
            CultureInfo.DefaultThreadCurrentCulture = null;
        }
    }
}
