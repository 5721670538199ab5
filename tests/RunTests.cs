/*
 * Exercises the form's sweep, PC-timed program, Go/NoGo and downloaded-list runs against the
 * virtual instrument. ScanThread and ProgramThread are called directly on the test thread with
 * their parameter objects, and are judged by the last setpoint left on the instrument. Go/NoGo and
 * list runs start from buttons and are awaited with Pump until the run button's colour returns to
 * Office2007WithBackground; it shows OrangeWithBackground while a run is in progress. The asserts
 * expect bit 4 of OperCond to be clear while a list runs and set once it has stopped.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IT9000InterfaceDll;
using Xunit;

namespace IT6800A.Tests
{
    public class RunTests
    {
        [Fact]
        public void SweepClampsItsLastStepAndEndsAtStop()
        {
            // The runs here have a comma decimal point; the instrument still gets '.'.
            using (FormUnderTest t = new FormUnderTest(10, sCulture: "de-DE"))
            {
                // Mode 0 steps VOLT through 0, 0.4 and 0.8. The next step, 1.2, would pass Stop 1,
                // so it must be clamped to exactly 1.
                CScanThreadParmat up = new CScanThreadParmat();
                up.iMode = 0;
                up.data.fStart = 0;
                up.data.fStop = 1;
                up.data.fStep = 0.4;
                up.data.fDelay = 0.01;
                up.data.iLoop = 1;
                t.Call("ScanThread", up);
                Assert.Equal(1, t.Read("VOLT?"));

                // Mode 1 steps CURR down through 1, 0.6 and 0.2. The next step, -0.2, would pass
                // Stop 0.1, so the last write must be 0.1.
                CScanThreadParmat down = new CScanThreadParmat();
                down.iMode = 1;
                down.data.fStart = 1;
                down.data.fStop = 0.1;
                down.data.fStep = 0.4;
                down.data.fDelay = 0.01;
                down.data.iLoop = 1;
                t.Call("ScanThread", down);
                Assert.Equal(0.1, t.Read("CURR?"));

                t.Click("btnScanAdd_Click");
                // RefusesText passes "abc" to the scan grid's validating handler for column 1 and
                // expects the edit to be cancelled.
                Assert.True(t.RefusesText("grdScan_CellValidating", 1, "abc"));
            }
        }

        [Fact]
        public void PCProgramLeavesTheLastStepOnTheInstrument()
        {
            using (FormUnderTest t = new FormUnderTest(11, sCulture: "de-DE"))
            {
                // The two steps run in order with 10 ms delays. Only the second step's 3 V and 0.7
                // A must remain, so nothing may be restored after the last step.
                CProgramData program = new CProgramData();
                program.lProgramDataList.Add(new CProgramListData { fVValue = 2, fAValue = 0.5, fDelay = 0.01 });
                program.lProgramDataList.Add(new CProgramListData { fVValue = 3, fAValue = 0.7, fDelay = 0.01 });
                t.Call("ProgramThread", program);
                Assert.Equal(3, t.Read("VOLT?"));
                Assert.Equal(0.7, t.Read("CURR?"));
            }
        }

        [Fact]
        public void GoNGJudgesTheMeasuredValueAgainstItsLimits()
        {
            using (FormUnderTest t = new FormUnderTest(12, sCulture: "de-DE"))
            {
                t.Show();
                t.Click("btnOnLine_Click");
                t.Click("btnGONGAdd_Click");
                t.Click("btnGONGAdd_Click");
                // Row 1 sets 1 V and passes between 0 and 10; row 2 sets 5.5 V against a 4 V max.
                t.Cell("grdGONG", 1, 2).Value = 5.5;
                t.Cell("grdGONG", 1, 5).Value = 4;
                t.Cell("grdGONG", 0, 7).Value = 0.7;
                t.Cell("grdGONG", 1, 7).Value = 0.7;

                ButtonX btnGONGRun = t.Get<ButtonX>("btnGONGRun");
                t.Click("btnGONGRun_Click");
                // The run has ended once the button returns to its idle colour; column 8 then
                // holds PASS or NOPASS for each row.
                t.Pump(() => btnGONGRun.ColorTable == eButtonColor.Office2007WithBackground);
                Assert.Equal("PASS", t.Cell("grdGONG", 0, 8).Value);
                Assert.Equal("NOPASS", t.Cell("grdGONG", 1, 8).Value);
                Assert.True(t.RefusesText("grdGONG_CellValidating", 2, "abc"));
            }
        }

        [Fact]
        public void DownloadedListRunsOnTheInstrumentUntilStopped()
        {
            using (FormUnderTest t = new FormUnderTest(13, sCulture: "de-DE"))
            {
                t.Click("btnOnLine_Click");
                // In the Lower Range (30 V / 5 A) a step may take more than the HIGH range's 3 A.
                t.Click("buttonItem1_Click");
                t.Click("btnProgramAdd_Click");
                t.Click("btnProgramAdd_Click");
                t.Cell("grdProgram", 1, 1).Value = 12.5;
                t.Cell("grdProgram", 1, 2).Value = 4;
                t.Get<RadioButton>("rdbRunTimesRepeat").Checked = true;

                // SetListData must download the grid before RunProgramListMode starts the list.
                // Each reports success as a bool, which the test unboxes.
                Assert.True((bool)t.Call("SetListData"));
                Assert.True((bool)t.Call("RunProgramListMode"));
                Assert.Equal(0, t.OperCond() & 4);
                // Pump waits until the second step's 12.5 V is reached. The 4 A current is
                // accepted only because of the earlier range switch.
                t.Pump(() => t.Read("VOLT?") == 12.5);
                Assert.Equal(4, t.Read("CURR?"));

                t.Call("StopListRun");
                // After StopListRun, bit 4 must be set again.
                Assert.Equal(4, t.OperCond() & 4);
                // Out of list mode a trigger has nothing to start.
                Assert.Equal(0, IteVirtualLayerClass.ItePow_SetTrigger(13));
            }
        }

        [Fact]
        public void ListThatEndsByItselfReturnsTheRunButtonToIdle()
        {
            using (FormUnderTest t = new FormUnderTest(14))
            {
                t.Show();
                t.Click("btnOnLine_Click");
                t.Click("btnProgramAdd_Click");
                t.Cell("grdProgram", 0, 3).Value = 0.8;
                Assert.True((bool)t.Call("SetListData"));
                // The checkbox is cleared so that Run uses the downloaded single-step list. The
                // list ends by itself, and the button must turn orange and then go back to idle
                // with no stop click.
                t.Get<CheckBox>("ckxRunSequencefromPC").Checked = false;

                ButtonX btnProgramRun = t.Get<ButtonX>("btnProgramRun");
                t.Click("btnProgramRun_Click");
                Assert.Equal(eButtonColor.OrangeWithBackground, btnProgramRun.ColorTable);
                t.Pump(() => btnProgramRun.ColorTable == eButtonColor.Office2007WithBackground);
                Assert.Equal(4, t.OperCond() & 4);
            }
        }

        [Fact]
        public void ListFoundRunningOnConnectCanBeStopped()
        {
            using (FormUnderTest t = new FormUnderTest(15))
            {
                // A list is left running before the form connects: repeat count 65535, one step,
                // loaded from slot 0 and triggered. Going online must detect the run and show Run
                // as orange.
                IteVirtualLayerClass.ItePow_SetListRepeat(15, "65535");
                IteVirtualLayerClass.ItePow_SetListStep(15, "1");
                IteVirtualLayerClass.ItePow_SetListDelay(15, "1", "1");
                IteVirtualLayerClass.ItePow_SetListSave(15, "0");
                IteVirtualLayerClass.IteDC_WriteCmd(15, "LIST:FUNC 1");
                IteVirtualLayerClass.IteDC_WriteCmd(15, "LIST:LOAD 0");
                IteVirtualLayerClass.ItePow_SetTrigger(15);

                t.Click("btnOnLine_Click");
                ButtonX btnProgramRun = t.Get<ButtonX>("btnProgramRun");
                Assert.Equal(eButtonColor.OrangeWithBackground, btnProgramRun.ColorTable);

                // A single click on the orange button must stop the list and return the button to
                // idle, with bit 4 set again.
                t.Click("btnProgramRun_Click");
                Assert.Equal(eButtonColor.Office2007WithBackground, btnProgramRun.ColorTable);
                Assert.Equal(4, t.OperCond() & 4);
            }
        }
    }
}
