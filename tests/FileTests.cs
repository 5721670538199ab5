/*
 * Checks that the form switches caption language and that its settings, program and Go/NoGo grids
 * survive a trip through XML and CSV files. Each test drives a FormUnderTest at its own instrument
 * address, reaching controls and private handlers by name. It goes online, adds rows, writes a
 * temporary file, changes the grid, reads the file back and asserts on the restored cells. The
 * temporary file is deleted only after the form has been disposed.
 */
using System;
using System.IO;
using DevComponents.DotNetBar;
using Xunit;

namespace IT6800A.Tests
{
    public class FileTests
    {
        [Fact]
        public void LanguageSwitchesTheCaptions()
        {
            // The form is built in Chinese, so the caption starts as the Chinese text.
            // UpdateUILanguage is then called directly, and the test expects the same ButtonItem
            // instance to have its Text replaced rather than a new control to appear.
            using (FormUnderTest t = new FormUnderTest(20, "Chinese"))
            {
                ButtonItem btnOnLine = t.Get<ButtonItem>("btnOnLine");
                Assert.Equal("联机", btnOnLine.Text);
                t.Form.UpdateUILanguage("English");
                Assert.Equal("OnLine", btnOnLine.Text);
            }
        }

        [Fact]
        public void SettingsFileKeepsTheGridsAndLoadsClamped()
        {
            string sFileName = Path.GetTempFileName();
            using (FormUnderTest t = new FormUnderTest(21))
            {
                // Each Add click appends one row. Cells are then set by column index: scan column
                // 2, program column 1 (volts) and GONG column 5.
                t.Click("btnOnLine_Click");
                t.Click("btnScanAdd_Click");
                t.Cell("grdScan", 0, 2).Value = 7;
                t.Click("btnProgramAdd_Click");
                t.Cell("grdProgram", 0, 1).Value = 100;
                t.Click("btnGONGAdd_Click");
                t.Cell("grdGONG", 0, 5).Value = 8;
                // SaveCurrentSet runs before SaveParamterToXML, so the grid edits reach what the
                // XML writer saves. Without that step the file would hold the earlier values.
                t.Call("SaveCurrentSet");
                t.Call("SaveParamterToXML", sFileName);

                // Only the scan grid is emptied, so the load must rebuild its row for column 2 to
                // read 7 again.
                t.Get<System.Windows.Forms.DataGridView>("grdScan").Rows.Clear();
                t.Call("LoadXMLToParamter", sFileName);
                Assert.Equal(7, Convert.ToDouble(t.Cell("grdScan", 0, 2).Value));
                // 100 V is above the 60 V limit.
                Assert.Equal(60, Convert.ToDouble(t.Cell("grdProgram", 0, 1).Value));
                // Column 0 holds the row number as text, which is why the expected value is "1"
                // and not 1.
                Assert.Equal("1", t.Cell("grdProgram", 0, 0).Value);
                Assert.Equal(8, Convert.ToDouble(t.Cell("grdGONG", 0, 5).Value));
            }
            File.Delete(sFileName);
        }

        [Fact]
        public void CSVExportImportsAgain()
        {
            string sFileName = Path.GetTempFileName();
            using (FormUnderTest t = new FormUnderTest(22))
            {
                t.Click("btnOnLine_Click");
                t.Click("btnProgramAdd_Click");
                t.Click("btnProgramAdd_Click");
                t.Cell("grdProgram", 1, 1).Value = 2.5;
                // Two rows are exported. The third row, added afterwards, must be gone after the
                // import, so importing replaces the grid instead of appending to it: RowCount is 2
                // and row 1 keeps 2.5 with number "2".
                t.Call("ExportProgramToCSV", sFileName);
                t.Click("btnProgramAdd_Click");
                t.Call("ImportProgramFromCSV", sFileName);
                Assert.Equal(2, t.Get<System.Windows.Forms.DataGridView>("grdProgram").RowCount);
                Assert.Equal(2.5, Convert.ToDouble(t.Cell("grdProgram", 1, 1).Value));
                Assert.Equal("2", t.Cell("grdProgram", 1, 0).Value);

                t.Click("btnGONGAdd_Click");
                t.Cell("grdGONG", 0, 4).Value = "I";
                t.Cell("grdGONG", 0, 5).Value = 2;
                // The same temporary path is reused, so this export overwrites the program CSV.
                // One GONG row is saved, and the extra row added before the import must be
                // discarded.
                t.Call("ExportGoNGToCSV", sFileName);
                t.Click("btnGONGAdd_Click");
                t.Call("ImportGoNGFromCSV", sFileName);
                Assert.Equal(1, t.Get<System.Windows.Forms.DataGridView>("grdGONG").RowCount);
                Assert.Equal("I", t.Cell("grdGONG", 0, 4).Value);
                Assert.Equal(2, Convert.ToDouble(t.Cell("grdGONG", 0, 5).Value));
            }
            File.Delete(sFileName);
        }
    }
}
