/*
 * Drives the power supply at FiHardwareAddr from the form, through IteVirtualLayerClass calls. A
 * background thread polls the readings, and separate threads run a voltage or current sweep, a
 * PC-timed step program and a GO/NG check. Each grid is first copied into FSetParamter by its Save
 * method, and the threads and the XML writer read that copy rather than the grid. Every instrument
 * call sits between LockSession.WaitOne and Set, so threads never interleave commands. Worker
 * threads touch controls only through Invoke, and FbFirstRun is raised around programmatic knob
 * and switch changes. Instrument list mode and CSV import and export are also handled here.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;
using IT9000InterfaceDll;

namespace IT6800A
{
    public partial class IT6800AForm : Form
    {
        /// <summary>
        /// Steps the voltage (iMode 0) or current (iMode 1) from fStart toward fStop by fStep, and
        /// repeats the whole sweep data.data.iLoop times. Each step writes the value, moves the
        /// matching knob and sleeps fDelay seconds. When the sweep ends by itself or by an error,
        /// it queues StopScanRun on the UI thread.
        /// </summary>
        void ScanThread(object obj)
        {
            CScanThreadParmat data;
            int iLoop;
            double fValue;
            bool bLoopUp;
            UpdateSetValue vUpdateSetValueThread;
            UpdateMeterValue vUpdateScanThread;

            // Any exception ends the remaining sweeps. An abort from CloseScanThread is raised
            // again at the end of the empty catch, so the final Invoke below then does not run.
            try
            {
                data = (CScanThreadParmat)obj;
                // A loop count of zero or less writes nothing and goes straight to StopScanRun.
                for (iLoop = 0; iLoop < data.data.iLoop; iLoop++)
                {
                    // bLoopUp marks that the value has been clamped to fStop, so the next pass
                    // writes fStop and then leaves the while loop.
                    bLoopUp = false;
                    fValue = data.data.fStart;
                    // An upward sweep when start is below stop. Otherwise the downward branch
                    // runs, and it also handles start equal to stop.
                    if (data.data.fStart < data.data.fStop)
                    {
                        while (fValue <= data.data.fStop)
                        {
                            try
                            {
                                // The lock is held only for the write itself, so the measurement
                                // thread can read between steps.
                                GlobalVariable.LockSession.WaitOne();
                                switch (data.iMode)
                                {
                                    // InvariantCulture keeps '.' as the decimal point in the SCPI
                                    // text whatever the PC's culture is.
                                    case 0: IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT " + fValue.ToString(CultureInfo.InvariantCulture)); break;
                                    case 1: IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR " + fValue.ToString(CultureInfo.InvariantCulture)); break;
                                }
                            }
                            finally { GlobalVariable.LockSession.Set(); }

                            // Both knob values are passed, but updateSetValueThread moves only the
                            // knob that matches iMode.
                            if (InvokeRequired)
                            {
                                vUpdateSetValueThread = new UpdateSetValue(updateSetValueThread);
                                Invoke(vUpdateSetValueThread, data.iMode, fValue, fValue);
                            }

                            // The clamped fStop has just been written, so this waits its delay and
                            // then leaves. Example: start 0, stop 1, step 0.4 writes 0, 0.4, 0.8
                            // and then 1, because 1.2 is clamped to 1.
                            if (bLoopUp == true)
                            {
                                Thread.Sleep((int)(data.data.fDelay * 1000));

                                break;
                            }
                            else
                            {
                                fValue += data.data.fStep;
                                // Clamping keeps an overshoot from reaching the instrument. An
                                // exact hit, such as 0, 0.5, 1 for step 0.5, takes this path too.
                                if (fValue >= data.data.fStop)
                                {
                                    fValue = data.data.fStop;
                                    bLoopUp = true;
                                }
                            }
                            Thread.Sleep((int)(data.data.fDelay * 1000));
                        }
                    }
                    else
                        while (fValue >= data.data.fStop)
                        {
                            // This mirrors the upward loop, counting down by fStep. With start
                            // equal to stop, the first pass clamps at once, so that value is
                            // written twice.
                            try
                            {
                                GlobalVariable.LockSession.WaitOne();
                                switch (data.iMode)
                                {
                                    case 0: IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT " + fValue.ToString(CultureInfo.InvariantCulture)); break;
                                    case 1: IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR " + fValue.ToString(CultureInfo.InvariantCulture)); break;
                                }
                            }
                            finally { GlobalVariable.LockSession.Set(); }

                            if (InvokeRequired)
                            {
                                vUpdateSetValueThread = new UpdateSetValue(updateSetValueThread);
                                Invoke(vUpdateSetValueThread, data.iMode, fValue, fValue);
                            }

                            if (bLoopUp == true)
                            {
                                Thread.Sleep((int)(data.data.fDelay * 1000));

                                break;
                            }
                            else
                            {
                                fValue -= data.data.fStep;
                                // Example: start 5, stop 2, step 2 writes 5, 3 and then 2, because
                                // 1 is clamped up to 2.
                                if (fValue <= data.data.fStop)
                                {
                                    fValue = data.data.fStop;
                                    bLoopUp = true;
                                }
                            }
                            Thread.Sleep((int)(data.data.fDelay * 1000));
                        }
                }
            }
            catch { }

            // A normal end re-enables the form and switches the output off through StopScanRun.
            if (InvokeRequired)
            {
                vUpdateScanThread = new UpdateMeterValue(updateScanThread);
                Invoke(vUpdateScanThread);
            }
        }
        /// <summary>
        /// Moves the knobs to what a run wrote: iMode 0 the voltage, 1 the current and 2 both.
        /// FbFirstRun keeps the knobs from writing the value back.
        /// </summary>
        void updateSetValueThread(int iMode, double fVValue, double fAValue)
        {
            // The flag is raised around both knob moves so that neither knob's change handler
            // sends the value back to the instrument.
            FbFirstRun = true;
            if (iMode != 1)
                knobSetVValue.Position = fVValue;
            if (iMode != 0)
                knobSetAValue.Position = fAValue;
            FbFirstRun = false;
        }
        /// <summary>
        /// Has the parameterless UpdateMeterValue signature so that ScanThread can Invoke it.
        /// </summary>
        void updateScanThread()
        {
            StopScanRun();
        }
        /// <summary>
        /// While a sweep runs, every control that could change settings or start another run is
        /// disabled. Passing false restores them.
        /// </summary>
        void SetScanRunFormStatue(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanAdd.Enabled = !bRun;
            btnScanDelete.Enabled = !bRun;
            grdScan.Enabled = !bRun;

            btnProgramDownLoad.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;

            knobSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;

            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
        }
        /// <summary>
        /// Runs on the UI thread, either after ScanThread ends or after CloseScanThread aborts it.
        /// It only drops the FScanThread reference and does not abort anything itself.
        /// </summary>
        void StopScanRun()
        {
            btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnScanRun.Text = FlanguageList["Run"];
            SetScanRunFormStatue(false);
            FScanThread = null;
            // The output is switched off last, after the controls are enabled again.
            CloseOutput();
        }
        /// <summary>
        /// Runs start with the output on and end with it off. The switch only shows the state:
        /// FbFirstRun keeps its OnChange from writing it a second time.
        /// </summary>
        void OpenOutput()
        {
            SetOutputState(true);
        }
        void CloseOutput()
        {
            SetOutputState(false);
        }
        /// <summary>
        /// The lock covers only the instrument write. The switch is updated afterwards on the
        /// calling thread, which must therefore be the UI thread.
        /// </summary>
        void SetOutputState(bool bOn)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The instrument layer takes the state as the text "1" or "0".
                IteVirtualLayerClass.ItePow_SetOutputState(FiHardwareAddr, bOn ? "1" : "0");
            }
            finally { GlobalVariable.LockSession.Set(); }

            FbFirstRun = true;
            switchOutputOnOff.Active = bOn;
            FbFirstRun = false;
        }
        /// <summary>
        /// A non-null FMeasureDataThread means polling is already running, so a second call starts
        /// no second poller.
        /// </summary>
        void StartReadMeasureDataThread()
        {
            if (FMeasureDataThread == null)
            {
                FMeasureDataThread = new Thread(new ThreadStart(ReadMeasureDataThread));
                FMeasureDataThread.IsBackground = true;
                FMeasureDataThread.Start();
            }
        }
        /// <summary>
        /// Thread.Abort still runs the poller's finally block, so a thread stopped in the middle of
        /// a read still sets LockSession.
        /// </summary>
        void CloseMeasureDataThread()
        {
            if (FMeasureDataThread != null)
            {
                FMeasureDataThread.Abort();
                FMeasureDataThread = null;
            }
        }
        /// <summary>
        /// Every 300 ms reads the measured values and the status registers under the lock, and
        /// then, with the lock released, hands them to the meter update on the UI thread.
        /// </summary>
        void ReadMeasureDataThread()
        {
            // The delegate is created once and reused on every 300 ms pass.
            UpdateMeterValue vUpdateMeterValueThread = new UpdateMeterValue(updateMeterValueThread);
            // The 255-byte reply buffer is shared by all four queries in a pass.
            byte[] myBuffer = new byte[255];
            try
            {
                while (true)
                {
                    try
                    {
                        // Each query is kept only when the call returns 1. Otherwise FcMeasureData
                        // keeps its previous value for that field.
                        GlobalVariable.LockSession.WaitOne();
                        if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "MEAS:VOLT?", myBuffer) == 1)
                            FcMeasureData.fVoltage = GetBufferValue(myBuffer);
                        if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "MEAS:CURR?", myBuffer) == 1)
                            FcMeasureData.fCurrent = GetBufferValue(myBuffer);
                        if (IteVirtualLayerClass.ItePow_GetStatOperCond(FiHardwareAddr, myBuffer) == 1)
                            FcMeasureData.iOperEvent = (int)GetBufferValue(myBuffer);
                        if (IteVirtualLayerClass.ItePow_GetStatQuesCond(FiHardwareAddr, myBuffer) == 1)
                            FcMeasureData.iQuesEvent = (int)GetBufferValue(myBuffer);
                    }
                    finally { GlobalVariable.LockSession.Set(); }

                    // Invoke waits for updateMeterValueThread to finish before this thread sleeps
                    // again.
                    if (InvokeRequired)
                        Invoke(vUpdateMeterValueThread);
                    Thread.Sleep(300);
                }
            }
            catch { }
        }
        /// <summary>
        /// A reply is ASCII with '.' as the decimal point, followed by NUL bytes.
        /// </summary>
        double GetBufferValue(byte[] myBuffer)
        {
            // Trimming the NUL padding and then whitespace leaves only the number text, for
            // example "12.50".
            string Str = System.Text.Encoding.Default.GetString(myBuffer).Trim('\0').Trim();
            return Convert.ToDouble(Str.Replace(".", FsDecimalPoint));
        }
        /// <summary>
        /// Shows the last reading. The status bits are those of the instrument: operation CV 1,
        /// CC 2 and 4 while no list runs; questionable OV 1 and OT 2. A list that was seen running
        /// and has ended by itself returns the form to idle as the Stop click does.
        /// </summary>
        void updateMeterValueThread()
        {
            edtMeasureV.Value = FcMeasureData.fVoltage;
            edtMeasureA.Value = FcMeasureData.fCurrent;
            // Each reading is appended as a point on channel 0 of the voltage and current plots.
            pltVoltage.get_Channel(0).AddYElapsedTime(FcMeasureData.fVoltage);
            pltCurrent.get_Channel(0).AddYElapsedTime(FcMeasureData.fCurrent);

            ledCV.Active = (FcMeasureData.iOperEvent & 1) != 0;
            ledCC.Active = (FcMeasureData.iOperEvent & 2) != 0;
            ledList.Active = (FcMeasureData.iOperEvent & 4) == 0;
            ledOV.Active = (FcMeasureData.iQuesEvent & 1) != 0;
            ledOT.Active = (FcMeasureData.iQuesEvent & 2) != 0;
            // Clearing protection only makes sense while an over-voltage or over-temperature bit
            // is set.
            btnClearProtect.Enabled = ledOV.Active || ledOT.Active;

            if (ledList.Active)
                FcMeasureData.bListTrig = true;
            else if (FcMeasureData.bListTrig)
                StopListRun();
        }
        /// <summary>
        /// Abort runs the sweep's finally blocks, so LockSession is released. The
        /// ThreadAbortException is raised again past the empty catch, so StopScanRun is not queued
        /// and callers must reset the form themselves.
        /// </summary>
        void CloseScanThread()
        {
            if (FScanThread != null)
            {
                FScanThread.Abort();
                FScanThread = null;
            }
        }
        /// <summary>
        /// New steps default to 1 in the voltage, current and delay columns. Column 0 is left for
        /// SortProgram to number.
        /// </summary>
        void ProgramAddRow()
        {
            int i;

            i = grdProgram.Rows.Add();
            grdProgram.Rows[i].Cells[1].Value = 1;
            grdProgram.Rows[i].Cells[2].Value = 1;
            grdProgram.Rows[i].Cells[3].Value = 1;
        }
        /// <summary>
        /// Writes 1-based step numbers into column 0, so row index 0 shows "1".
        /// </summary>
        void SortProgram()
        {
            for (int i = 1; i <= grdProgram.Rows.Count; i++)
            {
                grdProgram.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }
        /// <summary>
        /// Locks the scan, GO/NG and grid editing while a program or list runs. btnProgramRun
        /// itself stays enabled because it serves as the Stop button.
        /// </summary>
        void SetProgramRunFormStatue(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;

            btnProgramAdd.Enabled = !bRun;
            btnProgramInsert.Enabled = !bRun;
            btnProgramDelete.Enabled = !bRun;
            grdProgram.Enabled = !bRun;
            grpRunTimes.Enabled = !bRun;
            ckxRunSequencefromPC.Enabled = !bRun;
            btnProgramDownLoad.Enabled = !bRun;

            btnGONGRun.Enabled = !bRun;

            knobSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;

            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
        }
        /// <summary>
        /// Ends a PC-timed program: the button shows Run again, the controls are enabled, the
        /// thread reference is dropped and the output is switched off.
        /// </summary>
        void StopProgramRun()
        {
            btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnProgramRun.Text = FlanguageList["Run"];
            SetProgramRunFormStatue(false);
            FProgramThread = null;
            CloseOutput();
        }
        void updateProgramStopThread()
        {
            StopProgramRun();
        }
        /// <summary>
        /// iRow is 1-based, matching the row numbers ProgramThread counts. Zero means no row and is
        /// ignored.
        /// </summary>
        void updateProgramRowThread(int iRow)
        {
            if (iRow == 0)
                return;
            if (grdProgram.Rows[iRow - 1] == null)
                return;

            try
            {
                grdProgram.Rows[iRow - 1].Selected = true;
                // Scrolling can throw while the grid is being changed or is not yet laid out, and
                // that failure is ignored.
                grdProgram.FirstDisplayedScrollingRowIndex = iRow - 1;
            }
            catch { }
        }
        void updateProgramRunCountThread(int iCount)
        {
            lblProgramRunCount.Text = iCount.ToString();
        }
        /// <summary>
        /// Plays data.lProgramDataList iLoopCount times from the PC. Each step writes VOLT and
        /// CURR, highlights its row, moves both knobs and waits fDelay seconds. After the last pass
        /// it queues StopProgramRun.
        /// </summary>
        void ProgramThread(object obj)
        {
            try
            {
                CProgramData data = (CProgramData)obj;
                int iSuccess = 0;
                // "Repeat" mode stores 65535 as the loop count, so it runs 65535 passes unless
                // stopped.
                for (int iLoopCount = 0; iLoopCount < data.iLoopCount; iLoopCount++)
                {
                    if (InvokeRequired)
                    {
                        UpdateCurrentRow vUpdateProgramRunCountThread = new UpdateCurrentRow(updateProgramRunCountThread);
                        // The label shows the pass number from 1. For example, the third pass
                        // shows "3".
                        Invoke(vUpdateProgramRunCountThread, iLoopCount + 1);
                    }

                    int iRow = 1;
                    foreach (CProgramListData opLi in data.lProgramDataList)
                    {
                        try
                        {
                            // iSuccess is reset so that a step whose write throws inside the lock
                            // is not taken as a success.
                            iSuccess = 0;
                            GlobalVariable.LockSession.WaitOne();
                            iSuccess = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT " + opLi.fVValue.ToString(CultureInfo.InvariantCulture));
                            // The current is written only after the voltage write reports 1.
                            if (iSuccess == 1)
                                iSuccess = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR " + opLi.fAValue.ToString(CultureInfo.InvariantCulture));
                        }
                        finally { GlobalVariable.LockSession.Set(); }
                        // A failed write ends only the current pass. The next repetition starts
                        // again from the first step.
                        if (iSuccess == 0)
                            break;

                        if (InvokeRequired)
                        {
                            UpdateCurrentRow vUpdateProgramRowThread = new UpdateCurrentRow(updateProgramRowThread);
                            Invoke(vUpdateProgramRowThread, iRow);
                        }

                        if (InvokeRequired)
                        {
                            UpdateSetValue vUpdateSetValueThread = new UpdateSetValue(updateSetValueThread);
                            // Mode 2 tells updateSetValueThread to move both knobs to this step's
                            // values.
                            Invoke(vUpdateSetValueThread, 2, opLi.fVValue, opLi.fAValue);
                        }

                        iRow++;

                        // fDelay is in seconds. For example, 0.5 sleeps 500 ms before the next
                        // step.
                        Thread.Sleep((int)(opLi.fDelay * 1000));
                    }
                }

                // Reached only when all passes finish, because an abort is raised again past the
                // catch.
                if (InvokeRequired)
                {
                    UpdateMeterValue vUpdateProgramStopThread = new UpdateMeterValue(updateProgramStopThread);
                    Invoke(vUpdateProgramStopThread);
                }
            }
            catch { }
        }
        /// <summary>
        /// Abort releases LockSession through the finally blocks. RunPCProgram calls StopProgramRun
        /// right after this, because the aborted thread does not queue it.
        /// </summary>
        void CloseProgramThread()
        {
            if (FProgramThread != null)
            {
                FProgramThread.Abort();
                FProgramThread = null;
            }
        }
        /// <summary>
        /// Copies the scan grid into FSetParamter. The hot keys already live there.
        /// </summary>
        void SaveFastSet()
        {
            // Every row is read through Value.ToString(), so an empty cell throws. The empty catch
            // then keeps only the rows read before it.
            try
            {
                FSetParamter.lScanDataList.Clear();
                for (int iLoop = 0; iLoop < grdScan.RowCount; iLoop++)
                {
                    CScanData item = new CScanData();
                    item.sType = grdScan.Rows[iLoop].Cells[0].Value.ToString();
                    item.fStart = Convert.ToDouble(grdScan.Rows[iLoop].Cells[1].Value.ToString());
                    item.fStop = Convert.ToDouble(grdScan.Rows[iLoop].Cells[2].Value.ToString());
                    item.fStep = Convert.ToDouble(grdScan.Rows[iLoop].Cells[3].Value.ToString());
                    item.fDelay = Convert.ToDouble(grdScan.Rows[iLoop].Cells[4].Value.ToString());
                    item.iLoop = Convert.ToInt32(grdScan.Rows[iLoop].Cells[5].Value.ToString());
                    FSetParamter.lScanDataList.Add(item);
                }
            }
            catch { }
        }
        void SaveProgramData()
        {
            try
            {
                // The list is cleared before the grid is read, so an empty grid leaves no steps,
                // while Mode and LoopCount keep their previous values. If a cell fails to convert,
                // the error is shown and only the rows read before it are kept.
                FSetParamter.ProgramData.lProgramDataList.Clear();

                if (grdProgram.Rows.Count == 0)
                    return;

                // Mode 0 is a single pass, 1 is "repeat" with 65535 passes, and 2 takes the count
                // from edtRunTimes.
                if (rdbRunTimesOnce.Checked == true)
                {
                    FSetParamter.ProgramData.iMode = 0;
                    FSetParamter.ProgramData.iLoopCount = 1;
                }
                else if (rdbRunTimesRepeat.Checked == true)
                {
                    FSetParamter.ProgramData.iMode = 1;
                    FSetParamter.ProgramData.iLoopCount = 65535;
                }
                else
                {
                    FSetParamter.ProgramData.iMode = 2;
                    FSetParamter.ProgramData.iLoopCount = edtRunTimes.Value;
                }

                // Columns 1, 2 and 3 hold voltage, current and delay. Column 0 is only the row
                // number.
                for (int iLoop = 0; iLoop < grdProgram.RowCount; iLoop++)
                {
                    CProgramListData data = new CProgramListData();
                    data.fVValue = Convert.ToDouble(grdProgram.Rows[iLoop].Cells[1].Value.ToString());
                    data.fAValue = Convert.ToDouble(grdProgram.Rows[iLoop].Cells[2].Value.ToString());
                    data.fDelay = Convert.ToDouble(grdProgram.Rows[iLoop].Cells[3].Value.ToString());
                    FSetParamter.ProgramData.lProgramDataList.Add(data);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        /// <summary>
        /// Toggles a PC-timed program. The orange colour of btnProgramRun is the flag that shows a
        /// run is in progress.
        /// </summary>
        void RunPCProgram()
        {
            if (btnProgramRun.ColorTable == DevComponents.DotNetBar.eButtonColor.OrangeWithBackground)
            {
                // The thread is aborted first so that no step is written after the output is
                // switched off.
                CloseProgramThread();
                StopProgramRun();
            }
            else
            {
                btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                btnProgramRun.Text = FlanguageList["Stop"];
                // The output is switched on before the first step is written.
                OpenOutput();
                if (FProgramThread == null)
                {
                    FProgramThread = new Thread(new ParameterizedThreadStart(ProgramThread));
                    FProgramThread.IsBackground = true;
                    // The thread runs whatever ProgramData last held, so SaveProgramData must copy
                    // the grid first for grid edits to take effect.
                    FProgramThread.Start(FSetParamter.ProgramData);
                    SetProgramRunFormStatue(true);
                }
            }
        }
        /// <summary>
        /// Downloads the program grid into the instrument's list memory: repeat count, step count,
        /// then voltage, current and delay for each 1-based step, and then saves it. It returns
        /// false at the first call that returns 0 or throws.
        /// </summary>
        bool SetListData()
        {
            int iRepeatCount, iStepCount;
            String sValue;

            try
            {
                // This is the same radio-button choice SaveProgramData makes: 1, 65535 or
                // edtRunTimes.
                if (rdbRunTimesOnce.Checked == true)
                {
                    iRepeatCount = 1;
                }
                else if (rdbRunTimesRepeat.Checked == true)
                {
                    iRepeatCount = 65535;
                }
                else
                {
                    iRepeatCount = edtRunTimes.Value;
                }

                // Every return inside these try blocks passes through the finally, so LockSession
                // is set again on each exit path.
                GlobalVariable.LockSession.WaitOne();
                if (IteVirtualLayerClass.ItePow_SetListRepeat(FiHardwareAddr, iRepeatCount.ToString()) == 0)
                {
                    return false;
                }
            }
            catch
            { return false; }
            finally { GlobalVariable.LockSession.Set(); }

            // The step count comes from the grid rows, not from FSetParamter.
            iStepCount = grdProgram.Rows.Count;
            int result = 0;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                result = IteVirtualLayerClass.ItePow_SetListStep(FiHardwareAddr, iStepCount.ToString());
            }
            catch { return false; }
            finally { GlobalVariable.LockSession.Set(); }

            // A zero result only shows the communication error here. The steps are still sent
            // afterwards.
            if (result == 0)
            {
                updateCommunicationError();
            }

            // The lock is taken again for each row, so polling can run between rows of a long
            // download.
            for (int iLoop = 1; iLoop <= grdProgram.RowCount; iLoop++)
            {
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    //Dataset Volt
                    sValue = Convert.ToDouble(grdProgram.Rows[iLoop - 1].Cells[1].Value).ToString(CultureInfo.InvariantCulture);
                    // Steps are numbered from 1, so grid row 0 is sent as step "1".
                    if (IteVirtualLayerClass.ItePow_SetListVolt(FiHardwareAddr, iLoop.ToString(), sValue) == 0)
                    {
                        return false;
                    }

                    //Dataset Curr
                    sValue = Convert.ToDouble(grdProgram.Rows[iLoop - 1].Cells[2].Value).ToString(CultureInfo.InvariantCulture);
                    if (IteVirtualLayerClass.ItePow_SetListCurr(FiHardwareAddr, iLoop.ToString(), sValue) == 0)
                    {
                        return false;
                    }

                    //Dataset Time
                    sValue = Convert.ToDouble(grdProgram.Rows[iLoop - 1].Cells[3].Value).ToString(CultureInfo.InvariantCulture);
                    if (IteVirtualLayerClass.ItePow_SetListDelay(FiHardwareAddr, iLoop.ToString(), sValue) == 0)
                    {
                        return false;
                    }
                }
                catch
                { return false; }
                finally { GlobalVariable.LockSession.Set(); }
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Saves into list slot "0", which is the slot RunProgramListMode loads with
                // LIST:LOAD 0.
                if (IteVirtualLayerClass.ItePow_SetListSave(FiHardwareAddr, "0") == 0)
                {
                    return false;
                }

                // The 500 ms wait happens while the lock is still held, so no other command
                // reaches the instrument during the save.
                Thread.Sleep(500);
            }
            catch
            { return false; }
            finally { GlobalVariable.LockSession.Set(); }

            return true;
        }

        void updateCommunicationError()
        {
            MessageBox.Show(FlanguageList["CommunicationError"]);
        }

        /// <summary>
        /// Ends list mode, either from the Stop click or from updateMeterValueThread when a running
        /// list has finished. Both callers are on the UI thread. The poller released the lock
        /// before its Invoke, so the lock can be taken here.
        /// </summary>
        void StopListRun()
        {
            btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnProgramRun.Text = FlanguageList["Run"];

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // A bus trigger is sent first only if the LED still shows a list running.
                if (ledList.Active)
                    IteVirtualLayerClass.ItePow_SetTrigger(FiHardwareAddr);

                // LIST:FUNC 0 undoes the LIST:FUNC 1 that RunProgramListMode sent.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:FUNC 0");

                // Clearing bListTrig keeps the next poll from calling StopListRun again.
                FcMeasureData.bListTrig = false;
                FbKeyChangePosition = false;
                // FbFirstRun stays raised until both knobs have been moved, so the read-back
                // values are not written back.
                FbFirstRun = true;

                byte[] myBuffer = new byte[255];
                Array.Clear(myBuffer, 0, myBuffer.Length);
                // The set points are read back so that the knobs show what the instrument holds
                // after the list, not the last step's values.
                IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT?", myBuffer);
                // The same parsing as in GetBufferValue, but trimming only NUL bytes before the
                // decimal point is replaced.
                string Str = System.Text.Encoding.Default.GetString(myBuffer, 0, 255);

                var result = Str.Trim('\0');
                result = result.Replace(".", FsDecimalPoint);
                FcMaxMinValue.fSetVoltage = Convert.ToDouble(result);
                knobSetVValue.Position = FcMaxMinValue.fSetVoltage;

                Array.Clear(myBuffer, 0, myBuffer.Length);
                IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR?", myBuffer);
                Str = System.Text.Encoding.Default.GetString(myBuffer, 0, 255);

                result = Str.Trim('\0');
                result = result.Replace(".", FsDecimalPoint);
                FcMaxMinValue.fSetCurrent = Convert.ToDouble(result);
                knobSetAValue.Position = FcMaxMinValue.fSetCurrent;

                FbFirstRun = false;
            }
            finally { GlobalVariable.LockSession.Set(); }

            // The controls are enabled again and the output is switched off only after the lock
            // has been released.
            SetProgramRunFormStatue(false);

            CloseOutput();
        }

        /// <summary>
        /// Toggles the instrument's own list run. Starting switches on list function, loads slot 0,
        /// selects the bus trigger and fires it. The list must already be downloaded by
        /// SetListData. It returns false only if the command block throws, and true for both
        /// starting and stopping.
        /// </summary>
        bool RunProgramListMode()
        {
            // Orange means running, and the default colour means idle. Any other colour does
            // nothing.
            if (btnProgramRun.ColorTable == DevComponents.DotNetBar.eButtonColor.OrangeWithBackground)
            {
                StopListRun();
            }
            else if (btnProgramRun.ColorTable == DevComponents.DotNetBar.eButtonColor.Office2007WithBackground)
            {
                btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                btnProgramRun.Text = FlanguageList["Stop"];

                OpenOutput();

                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:FUNC 1");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LIST:LOAD 0");
                    IteVirtualLayerClass.ItePow_SetTrigSource(FiHardwareAddr, "BUS");
                    // Once triggered, the instrument runs the list itself. updateMeterValueThread
                    // notices when the list has ended through the operation status bits.
                    IteVirtualLayerClass.ItePow_SetTrigger(FiHardwareAddr);
                }
                catch { return false; }
                finally { GlobalVariable.LockSession.Set();}
                
                SetProgramRunFormStatue(true);
            }

            return true;
        }
        /// <summary>
        /// New checks default to setting 1 V, with the voltage measured and required to lie between
        /// 0 and 10, and a 1 s delay. Column 3 holds the measured value and column 8 the result.
        /// </summary>
        void GoNGAddRow()
        {
            int iRow;

            iRow = grdGONG.Rows.Add();
            grdGONG.Rows[iRow].Cells[1].Value = "V";
            grdGONG.Rows[iRow].Cells[2].Value = 1;
            grdGONG.Rows[iRow].Cells[3].Value = 0;
            grdGONG.Rows[iRow].Cells[4].Value = "V";
            grdGONG.Rows[iRow].Cells[5].Value = 10;
            grdGONG.Rows[iRow].Cells[6].Value = 0;
            grdGONG.Rows[iRow].Cells[7].Value = 1;
            grdGONG.Rows[iRow].Cells[8].Value = "";
        }
        /// <summary>
        /// Writes 1-based check numbers into column 0.
        /// </summary>
        void SortGoNG()
        {
            for (int i = 1; i <= grdGONG.Rows.Count; i++)
            {
                grdGONG.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }
        /// <summary>
        /// Columns 3 and 8 are skipped because they hold results, not settings. An empty cell
        /// throws, and the empty catch keeps only the rows before it.
        /// </summary>
        void SaveGONGData()
        {
            try
            {
                FSetParamter.lGoNGDataList.Clear();
                for (int iLoop = 0; iLoop < grdGONG.RowCount; iLoop++)
                {
                    CGONGData item = new CGONGData();
                    item.sMode = grdGONG.Rows[iLoop].Cells[1].Value.ToString();
                    item.fSetting = Convert.ToDouble(grdGONG.Rows[iLoop].Cells[2].Value.ToString());
                    item.sType = grdGONG.Rows[iLoop].Cells[4].Value.ToString();
                    item.fMax = Convert.ToDouble(grdGONG.Rows[iLoop].Cells[5].Value.ToString());
                    item.fMin = Convert.ToDouble(grdGONG.Rows[iLoop].Cells[6].Value.ToString());
                    item.fDelay = Convert.ToDouble(grdGONG.Rows[iLoop].Cells[7].Value.ToString());
                    FSetParamter.lGoNGDataList.Add(item);
                }
            }
            catch { }
        }
        /// <summary>
        /// Leaves btnGONGRun enabled so that it can act as Stop.
        /// </summary>
        void SetGoNGRunFormStatue(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramDownLoad.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;

            btnGONGAdd.Enabled = !bRun;
            btnGONGInsert.Enabled = !bRun;
            btnGONGDelete.Enabled = !bRun;
            grdGONG.Enabled = !bRun;

            knobSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;

            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;

            // On start, the measured and result cells are cleared so that earlier results are not
            // mixed with the new ones.
            if (bRun == true)
            {
                for (int iLoop = 0; iLoop < grdGONG.RowCount; iLoop++)
                {
                    grdGONG.Rows[iLoop].Cells[3].Value = "";
                    grdGONG.Rows[iLoop].Cells[8].Value = "";
                }
            }
        }
        /// <summary>
        /// sMode here is the row's measurement type, "V" or "I". It copies the latest polled meter
        /// value shown on the form into column 3 and grades it. Any error is ignored and leaves the
        /// row as it is.
        /// </summary>
        void UpdateGoNGMeasureValueThread(string sMode, int iRow)
        {
            try
            {
                // Any other type leaves column 3 unchanged, and that old value is still graded.
                if (sMode == "V")
                    grdGONG.Rows[iRow].Cells[3].Value = edtMeasureV.Value;
                else if (sMode == "I")
                    grdGONG.Rows[iRow].Cells[3].Value = edtMeasureA.Value;

                double fMeasureValue = Convert.ToDouble(grdGONG.Rows[iRow].Cells[3].Value);
                double fMax = Convert.ToDouble(grdGONG.Rows[iRow].Cells[5].Value);
                double fMin = Convert.ToDouble(grdGONG.Rows[iRow].Cells[6].Value);

                // The limits are inclusive. With min 0 and max 10, a reading of 10 passes and
                // 10.01 fails.
                if ((fMeasureValue >= fMin) && (fMeasureValue <= fMax))
                    grdGONG.Rows[iRow].Cells[8].Value = FlanguageList["PASS"];
                else
                    grdGONG.Rows[iRow].Cells[8].Value = FlanguageList["NOPASS"];
                grdGONG.Rows[iRow].Selected = true;
                grdGONG.FirstDisplayedScrollingRowIndex = iRow;
            }
            catch { }
        }
        void StopGONGRun()
        {
            btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnGONGRun.Text = FlanguageList["Run"];
            SetGoNGRunFormStatue(false);
            FGONGThread = null;
            CloseOutput();
        }
        void updateGongStopThread()
        {
            StopGONGRun();
        }
        /// <summary>
        /// Runs each GO/NG row in order: it writes the setting as a voltage or current, moves the
        /// knob, grades the measurement at once and again after fDelay, and finally queues
        /// StopGONGRun.
        /// </summary>
        void GoNGThread(object obj)
        {
            try
            {
                List<CGONGData> gongData = (List<CGONGData>)obj;
                int iSuccess = 0;
                int iMode = 0;
                for (int iRow = 0; iRow < gongData.Count; iRow++)
                {
                    CGONGData opLi = gongData[iRow];

                    try
                    {
                        iSuccess = 0;
                        GlobalVariable.LockSession.WaitOne();
                        // A mode other than "I" or "V" leaves iSuccess at 0, so the run ends at
                        // that row.
                        if (opLi.sMode == "I")
                        {
                            iSuccess = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR " + opLi.fSetting.ToString(CultureInfo.InvariantCulture));
                            iMode = 1;
                        }
                        else if (opLi.sMode == "V")
                        {
                            iSuccess = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT " + opLi.fSetting.ToString(CultureInfo.InvariantCulture));
                            iMode = 0;
                        }
                    }
                    finally { GlobalVariable.LockSession.Set(); }
                    // Unlike ProgramThread, a failed write ends the whole run, not just one pass.
                    if (iSuccess == 0)
                        break;

                    if (InvokeRequired)
                    {
                        UpdateSetValue vUpdateSetValueThread = new UpdateSetValue(updateSetValueThread);
                        // iMode 0 or 1 moves only the knob for the quantity just written.
                        Invoke(vUpdateSetValueThread, iMode, opLi.fSetting, opLi.fSetting);
                    }

                    if (InvokeRequired)
                    {
                        // This first grading uses the reading from before the new setting settles.
                        // The grading after the delay below overwrites it.
                        UpdateGoNGMeasureValue vUpdateGoNGMeasureValueThread = new UpdateGoNGMeasureValue(UpdateGoNGMeasureValueThread);
                        Invoke(vUpdateGoNGMeasureValueThread, opLi.sType, iRow);
                    }

                    // The readings are polled every 300 ms, so a delay much shorter than that may
                    // grade a reading taken before the change.
                    Thread.Sleep((int)(opLi.fDelay * 1000));

                    if (InvokeRequired)
                    {
                        UpdateGoNGMeasureValue vUpdateGoNGMeasureValueThread = new UpdateGoNGMeasureValue(UpdateGoNGMeasureValueThread);
                        Invoke(vUpdateGoNGMeasureValueThread, opLi.sType, iRow);
                    }
                }

                // Reached when all rows finish or after a failed write. An abort is raised again
                // past the catch and skips it.
                if (InvokeRequired)
                {
                    UpdateMeterValue vUpdateGoNGStopThread = new UpdateMeterValue(updateGongStopThread);
                    Invoke(vUpdateGoNGStopThread);
                }
            }
            catch { }
        }
        /// <summary>
        /// As with the other Close methods, the caller must call StopGONGRun itself after this.
        /// </summary>
        void CloseGoNGThread()
        {
            if (FGONGThread != null)
            {
                FGONGThread.Abort();
                FGONGThread = null;
            }
        }

        /// <summary>
        /// Copies all three grids into FSetParamter. SaveParamterToXML must run after this to write
        /// current edits.
        /// </summary>
        void SaveCurrentSet()
        {
            SaveFastSet();
            SaveProgramData();
            SaveGONGData();
        }
        /// <summary>
        /// Writes FSetParamter to XML under a ParamterData root, with HotKey (V and A), Scan,
        /// Program and GONG sections. Each entry is a Value element with attributes.
        /// </summary>
        void SaveParamterToXML(string sFileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();

                XmlNode root = doc.CreateElement("ParamterData");
                doc.AppendChild(root);

                XmlElement nodeHotKey = doc.CreateElement("HotKey");
                XmlElement nodeVSvale = doc.CreateElement("V");
                // Exactly eight hot-key values are written for each of V and A, so fHotKeyV and
                // fHotKeyA need at least eight entries.
                for (int i = 0; i < 8; i++)
                {
                    XmlElement node = doc.CreateElement("Value");
                    // Numbers are written with ToString() in the current culture, so the decimal
                    // separator in the file follows the PC's settings.
                    node.SetAttribute("Value", FSetParamter.fHotKeyV[i].ToString());
                    nodeVSvale.AppendChild(node);
                }
                nodeHotKey.AppendChild(nodeVSvale);
                XmlElement nodeASvale = doc.CreateElement("A");
                for (int i = 0; i < 8; i++)
                {
                    XmlElement node = doc.CreateElement("Value");
                    node.SetAttribute("Value", FSetParamter.fHotKeyA[i].ToString());
                    nodeASvale.AppendChild(node);
                }
                nodeHotKey.AppendChild(nodeASvale);
                root.AppendChild(nodeHotKey);

                XmlElement nodeScan = doc.CreateElement("Scan");
                foreach (CScanData item in FSetParamter.lScanDataList)
                {
                    XmlElement node = doc.CreateElement("Value");
                    node.SetAttribute("Type", item.sType);
                    node.SetAttribute("Start", item.fStart.ToString());
                    node.SetAttribute("Stop", item.fStop.ToString());
                    node.SetAttribute("Step", item.fStep.ToString());
                    node.SetAttribute("Delay", item.fDelay.ToString());
                    node.SetAttribute("Loop", item.iLoop.ToString());
                    nodeScan.AppendChild(node);
                }
                root.AppendChild(nodeScan);

                XmlElement nodeProgram = doc.CreateElement("Program");
                // Mode and LoopCount are stored on the Program element itself, and the steps are
                // its children.
                nodeProgram.SetAttribute("Mode", FSetParamter.ProgramData.iMode.ToString());
                nodeProgram.SetAttribute("LoopCount", FSetParamter.ProgramData.iLoopCount.ToString());
                foreach (CProgramListData item in FSetParamter.ProgramData.lProgramDataList)
                {
                    XmlElement node = doc.CreateElement("Value");
                    node.SetAttribute("VValue", item.fVValue.ToString());
                    node.SetAttribute("AValue", item.fAValue.ToString());
                    node.SetAttribute("Delay", item.fDelay.ToString());
                    nodeProgram.AppendChild(node);
                }
                root.AppendChild(nodeProgram);

                XmlElement nodeGONG = doc.CreateElement("GONG");
                foreach (CGONGData item in FSetParamter.lGoNGDataList)
                {
                    XmlElement node = doc.CreateElement("Value");
                    node.SetAttribute("Mode", item.sMode);
                    node.SetAttribute("Setting", item.fSetting.ToString());
                    node.SetAttribute("Type", item.sType);
                    node.SetAttribute("Max", item.fMax.ToString());
                    node.SetAttribute("Min", item.fMin.ToString());
                    node.SetAttribute("Delay", item.fDelay.ToString());
                    nodeGONG.AppendChild(node);
                }
                root.AppendChild(nodeGONG);

                // The document is written beside the old file first, so the old settings are
                // replaced only once the new ones are saved.
                doc.Save(sFileName + ".tmp");
                // File.Move does not overwrite, so the old file is deleted just before the move.
                if (File.Exists(sFileName))
                    File.Delete(sFileName);
                File.Move(sFileName + ".tmp", sFileName);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Writes one line for each grid row: the cells of iColumns, delimited by FsCSV.
        /// </summary>
        void ExportGridToCSV(DataGridView grdData, int[] iColumns, string sFileName)
        {
            try
            {
                StringBuilder sbCSV = new StringBuilder();
                // Every cell in iColumns must have a value, because Value.ToString() throws on an
                // empty cell.
                foreach (DataGridViewRow row in grdData.Rows)
                {
                    string[] sValues = new string[iColumns.Length];
                    for (int i = 0; i < iColumns.Length; i++)
                        sValues[i] = row.Cells[iColumns[i]].Value.ToString();
                    sbCSV.AppendLine(String.Join(FsCSV.ToString(), sValues));
                }
                // Lines are built in memory and written in one call, so a failed row leaves any
                // existing file untouched.
                File.WriteAllText(sFileName, sbCSV.ToString());
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        /// <summary>
        /// A program line holds voltage, current and delay.
        /// </summary>
        void ExportProgramToCSV(string sFileName)
        {
            // Column 0, the row number, is left out because the grid renumbers on import.
            ExportGridToCSV(grdProgram, new int[] { 1, 2, 3 }, sFileName);
        }
        /// <summary>
        /// A GO/NG line holds mode, setting, type, max, min and delay.
        /// </summary>
        void ExportGoNGToCSV(string sFileName)
        {
            // Columns 0, 3 and 8 (number, measured value and result) are left out, so a line holds
            // only settings.
            ExportGridToCSV(grdGONG, new int[] { 1, 2, 4, 5, 6, 7 }, sFileName);
        }
        /// <summary>
        /// Splits each non-blank line by FsCSV. A line without iFieldCount fields throws.
        /// </summary>
        List<string[]> ReadCSV(string sFileName, int iFieldCount)
        {
            // The whole file is read at once. A missing file throws to the caller, which shows the
            // message.
            List<string[]> lLines = new List<string[]>();
            foreach (string sLine in File.ReadAllLines(sFileName))
            {
                // Blank or whitespace-only lines are skipped, so a trailing newline does no harm.
                if (sLine.Trim() == "")
                    continue;
                // Fields are not unquoted or trimmed, so a line splits exactly at each delimiter.
                string[] sFields = sLine.Split(FsCSV);
                if (sFields.Length != iFieldCount)
                    throw new FormatException(sLine);
                lLines.Add(sFields);
            }
            return lLines;
        }
        /// <summary>
        /// The whole file is parsed before the grid is touched, so a file that does not parse
        /// leaves the grid as it was.
        /// </summary>
        void ImportProgramFromCSV(string sFileName)
        {
            try
            {
                List<CProgramListData> lSteps = new List<CProgramListData>();
                foreach (string[] sFields in ReadCSV(sFileName, 3))
                {
                    CProgramListData data = new CProgramListData();
                    data.fVValue = Convert.ToDouble(sFields[0]);
                    data.fAValue = Convert.ToDouble(sFields[1]);
                    data.fDelay = Convert.ToDouble(sFields[2]);
                    lSteps.Add(data);
                }
                // A file of 151 steps is refused with a message, and the grid keeps its rows.
                if (lSteps.Count > 150)
                {
                    MessageBox.Show(FlanguageList["ListMaxStep"] + " = 150");
                    return;
                }

                grdProgram.Rows.Clear();
                foreach (CProgramListData data in lSteps)
                {
                    int i = grdProgram.Rows.Add();
                    grdProgram.Rows[i].Cells[1].Value = data.fVValue;
                    grdProgram.Rows[i].Cells[2].Value = data.fAValue;
                    grdProgram.Rows[i].Cells[3].Value = data.fDelay;
                }
                // Rows are renumbered after the load because column 0 is not in the file.
                SortProgram();
                CheckAndEditFormSetValue();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        /// <summary>
        /// Parses and checks every line before clearing grdGONG, as ImportProgramFromCSV does, so a
        /// bad line leaves the grid unchanged.
        /// </summary>
        void ImportGoNGFromCSV(string sFileName)
        {
            try
            {
                List<CGONGData> lChecks = new List<CGONGData>();
                foreach (string[] sFields in ReadCSV(sFileName, 6))
                {
                    CGONGData item = new CGONGData();
                    item.sMode = sFields[0];
                    item.fSetting = Convert.ToDouble(sFields[1]);
                    item.sType = sFields[2];
                    item.fMax = Convert.ToDouble(sFields[3]);
                    item.fMin = Convert.ToDouble(sFields[4]);
                    item.fDelay = Convert.ToDouble(sFields[5]);
                    // Mode and type are the V/I choices of their combo box columns.
                    if ((item.sMode != "V" && item.sMode != "I") || (item.sType != "V" && item.sType != "I"))
                        throw new FormatException(String.Join(FsCSV.ToString(), sFields));
                    lChecks.Add(item);
                }

                grdGONG.Rows.Clear();
                foreach (CGONGData item in lChecks)
                {
                    int iRow = grdGONG.Rows.Add();
                    grdGONG.Rows[iRow].Cells[1].Value = item.sMode;
                    grdGONG.Rows[iRow].Cells[2].Value = item.fSetting;
                    // The measured value resets to 0 and the result to empty, the same defaults
                    // GoNGAddRow uses.
                    grdGONG.Rows[iRow].Cells[3].Value = 0;
                    grdGONG.Rows[iRow].Cells[4].Value = item.sType;
                    grdGONG.Rows[iRow].Cells[5].Value = item.fMax;
                    grdGONG.Rows[iRow].Cells[6].Value = item.fMin;
                    grdGONG.Rows[iRow].Cells[7].Value = item.fDelay;
                    grdGONG.Rows[iRow].Cells[8].Value = "";
                }
                SortGoNG();
                CheckAndEditFormSetValue();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
    }
}
