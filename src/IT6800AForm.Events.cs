/*
 * Handles the events of the power-supply control form. The handlers connect to and disconnect from
 * the instrument, load its output, range, limits and setpoints into the controls, send knob and
 * hot-key setpoints, and edit and run the scan, program and GoNG grids. Nearly every instrument
 * command is wrapped in GlobalVariable.LockSession.WaitOne and Set, with Set in a finally block,
 * so that it does not overlap commands from the reading and run threads. FbFirstRun is the shared
 * guard: while it is true, the switch and knob handlers return without writing, so code can move
 * those controls without echoing the change back. Connecting follows a fixed order: check
 * communication, read the instrument state with GetMachineInitStatus, start the reading thread,
 * then enable the controls.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IT9000InterfaceDll;

namespace IT6800A
{
    public partial class IT6800AForm : Form
    {
        //功能
        private Boolean GetMachineInitStatus()
        {
            // Holds each numeric reply after its NULs are trimmed and its decimal point is
            // replaced.
            String sReadTemp = "";
            // Each read overwrites iWeRead, and the catch sets it to 0. An exception from any read
            // or conversion abandons all the reads that follow it.
            int iWeRead = 1;
            // While this is true, setting switchOutputOnOff and switchHighLowerRange below does
            // not trigger their OnChange handlers to write back to the instrument.
            FbFirstRun = true;

            try
            {
                // One 255-byte buffer is reused for every reply. Array.Clear before each read
                // stops the tail of a longer earlier reply from following a shorter one.
                Byte[] cReadData = new Byte[255];
                string sReadData;
                string sOperEvent;

                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "OUTP?", cReadData) == 1)
                {
                    // The unused part of the buffer decodes to NULs. Trimming them and then
                    // whitespace leaves just the reply text.
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadData = sReadData.Trim(new char[] { '\0' }).Trim();
                    // Only the exact text "1" turns the switch on. Any other reply, including an
                    // empty one, turns it off.
                    if (sReadData == "1")
                        switchOutputOnOff.Active = true;
                    else
                        switchOutputOnOff.Active = false;
                }

                Array.Clear(cReadData, 0, cReadData.Length);
                // The operation condition register comes back as decimal text.
                if (IteVirtualLayerClass.ItePow_GetStatOperCond(FiHardwareAddr, cReadData) == 1)
                {
                    sOperEvent = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sOperEvent = sOperEvent.Trim(new char[] { '\0' });

                    // An empty reply leaves the program controls as they are. Text that
                    // Convert.ToUInt16 cannot parse, or that exceeds 65535, throws into the outer
                    // catch.
                    if (sOperEvent != "")
                    {
                        FcMeasureData.iOperEvent = Convert.ToUInt16(sOperEvent);
                        // Tests the bit with value 4. For example, "5" gives 5 & 4 = 4 and nothing
                        // changes, while "1" gives 0 and the program tab is put into its running
                        // state with a Stop button.
                        if ((FcMeasureData.iOperEvent & 4) == 0)
                        {
                            btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                            btnProgramRun.Text = FlanguageList["Stop"];
                            ckxRunSequencefromPC.Checked = false;
                            SetProgramRunFormStatue(true);
                        }
                    }
                }
                //量程
                Array.Clear(cReadData, 0, cReadData.Length);
                // Probes whether the instrument accepts a HIGH range. The current range is saved
                // in sTemp, HIGH is written and read back, and then sTemp is written again to
                // restore it.
                iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT:Range?", cReadData);
                if (iWeRead == 1)
                {
                    string sTemp;
                    string sRange;
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadData = sReadData.Trim(new char[] { '\0' }).Trim();
                    // sTemp keeps the range the instrument was in, so the probe leaves the
                    // instrument's range as it found it.
                    sTemp = sReadData;

                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:Range HIGH");
                    iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT:Range?", cReadData);
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadData = sReadData.Trim(new char[] { '\0' }).Trim();
                    sRange = sReadData;

                    // All three range controls are shown or hidden together, depending only on
                    // whether the instrument reported HIGH after HIGH was written. If it still
                    // reports LOW, they are hidden.
                    switchHighLowerRange.Visible = (sRange == "HIGH");
                    lblHighRange.Visible = (sRange == "HIGH");
                    lblLowerRange.Visible = (sRange == "HIGH");

                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:Range " + sTemp);
                    // The switch shows the saved range, not the probed one. For example, a saved
                    // "LOW" leaves the switch inactive even when the controls are visible.
                    if (sTemp == "HIGH")
                        switchHighLowerRange.Active = true;
                    else
                        switchHighLowerRange.Active = false;
                }
                //电压设置上限
                Array.Clear(cReadData, 0, cReadData.Length);
                try
                {
                    // From here each read holds the session lock. The finally block releases the
                    // lock even if the call throws.
                    GlobalVariable.LockSession.WaitOne();
                    iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT? MAX", cReadData);
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }                
                if (iWeRead == 1)
                {
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadTemp = sReadData.Trim(new char[] { '\0' });
                    sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                    // Text that does not parse throws, which skips every remaining read and makes
                    // the method return false.
                    FcMaxMinValue.fMaxVoltage = Convert.ToDouble(sReadTemp);
                }

                //电压设置下限
                Array.Clear(cReadData, 0, cReadData.Length);
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT? MIN", cReadData);
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                if (iWeRead == 1)
                {
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadTemp = sReadData.Trim(new char[] { '\0' });
                    sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                    // The minimum is read the same way as the maximum, after the buffer is cleared
                    // again.
                    FcMaxMinValue.fMinVoltage = Convert.ToDouble(sReadTemp);
                }

                //电压设置
                Array.Clear(cReadData, 0, cReadData.Length);
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT?", cReadData);
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                if (iWeRead == 1)
                {
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadTemp = sReadData.Trim(new char[] { '\0' });
                    sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                    // The present voltage setpoint becomes the knob position in
                    // SetControlParamterRange.
                    FcMaxMinValue.fSetVoltage = Convert.ToDouble(sReadTemp);
                }

                //电流设置上限
                Array.Clear(cReadData, 0, cReadData.Length);
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR? MAX", cReadData);
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                if (iWeRead == 1)
                {
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadTemp = sReadData.Trim(new char[] { '\0' });
                    sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                    // The current limits and setpoint follow the same pattern as the voltage ones.
                    FcMaxMinValue.fMaxCurrent = Convert.ToDouble(sReadTemp);
                }

                //电流设置下限
                Array.Clear(cReadData, 0, cReadData.Length);
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR? MIN", cReadData);
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                if (iWeRead == 1)
                {
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadTemp = sReadData.Trim(new char[] { '\0' });
                    sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMinCurrent = Convert.ToDouble(sReadTemp);
                }

                //电流设置
                Array.Clear(cReadData, 0, cReadData.Length);
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR?", cReadData);
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                if (iWeRead == 1)
                {
                    sReadData = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                    sReadTemp = sReadData.Trim(new char[] { '\0' });
                    sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fSetCurrent = Convert.ToDouble(sReadTemp);
                }
            }
            catch
            {
                // Any exception is swallowed here. Values read before the failure are kept, values
                // after it keep their earlier contents, and the knobs are still updated below.
                iWeRead = 0;
            }

            // Runs on success and on failure, so the knobs always take whatever FcMaxMinValue
            // holds now.
            SetControlParamterRange();

            // SetControlParamterRange has already set FbFirstRun to false, so this call runs with
            // the guard down.
            CheckAndEditFormSetValue();
            FbFirstRun = false;
            // The result reflects only the last read attempted (CURR? when nothing throws), not
            // the success of every read. A reply that fails to convert makes it false.
            return (iWeRead == 1);
        }


        /// <summary>
        /// InitForm runs once the form is first displayed.
        /// </summary>
        private void IT6800AForm_Shown(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// The form opens off-line, with the hot-key buttons showing their presets.
        /// </summary>
        private void InitForm()
        {
            SetOnLineMode(false);

            // Index i of this array matches index i of fHotKeyV and fHotKeyA.
            DevComponents.DotNetBar.ButtonX[] btnHotKeys = { btnHotKey1, btnHotKey2, btnHotKey3, btnHotKey4 };
            // Volts are shown with 3 decimals and amps with 4. For example, 12.5 and 1 give
            // "12.500V/1.0000A". A non-empty text is what lets btnHotKey1_MouseDown act on the
            // button.
            for (int i = 0; i < btnHotKeys.Length; i++)
                btnHotKeys[i].Text = String.Format("{0:F3}V/{1:F4}A", FSetParamter.fHotKeyV[i], FSetParamter.fHotKeyA[i]);
        }

        private void btnOnLine_Click(object sender, EventArgs e)
        {
            // The form goes on-line only if communication succeeds and GetMachineInitStatus
            // succeeds. A failed state read returns without a message and leaves the form
            // off-line.
            if (IsCommunicationSuccess() == false)
            {
                MessageBox.Show(FlanguageList["CommunicationError"]);
                return;
            }
            if (GetMachineInitStatus() == false)
            {
                return;
            }
            // The reading thread starts only after the limits and setpoints are loaded and the
            // controls are set.
            StartReadMeasureDataThread();
            SetOnLineMode(true);
        }

        /// <summary>
        /// Off-line only OnLine can be clicked. btnClearProtect stays under the readings' control.
        /// </summary>
        private void SetOnLineMode(bool bOnLine)
        {
            btnOnLine.Enabled = !bOnLine;
            btnOffLine.Enabled = bOnLine;
            btnLoadParamter.Enabled = bOnLine;
            btnSaveParamter.Enabled = bOnLine;
            panelGeneralSet.Enabled = bOnLine;
            panSetStatues.Enabled = bOnLine;
            panelFastSet.Enabled = bOnLine;
            SuperTabControl.Enabled = bOnLine;

            // RunProgramListMode starts only from the idle colour. A list that GetMachineInitStatus
            // found running keeps its Stop colour.
            if (bOnLine && btnProgramRun.ColorTable != DevComponents.DotNetBar.eButtonColor.OrangeWithBackground)
                btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
        }

        /// <summary>
        /// Resets the scan, program and GoNG run buttons, then closes every worker thread, then
        /// switches the form off-line.
        /// </summary>
        private void UnLinkDevice()
        {
            //scan
            btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.System;
            btnScanRun.Text = FlanguageList["Run"];
            SetScanRunFormStatue(false);
            //program
            btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.System;
            btnProgramRun.Text = FlanguageList["Run"];
            SetProgramRunFormStatue(false);
            //gong
            btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.System;
            btnGONGRun.Text = FlanguageList["Run"];
            SetGoNGRunFormStatue(false);
            //关闭读数线程
            CloseMeasureDataThread();
            //关闭扫描线程
            CloseScanThread();
            CloseProgramThread();
            CloseGoNGThread();

            //界面转成off-line
            SetOnLineMode(false);

            // btnClearProtect is disabled only after the threads are told to close and a 300 ms
            // pause on the UI thread.
            Thread.Sleep(300);
            btnClearProtect.Enabled = false;
        }

        private void btnOffLine_Click(object sender, EventArgs e)
        {
            // The form is disconnected before ItePow_LocalMode is sent, so the off-line state
            // holds even if that call fails.
            UnLinkDevice();

            int iWeRead = 0;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                iWeRead = IteVirtualLayerClass.ItePow_LocalMode(FiHardwareAddr);
                // A result of 0 shows a communication error. The return still runs the finally
                // block, so the lock is released.
                if (iWeRead == 0)
                {
                    MessageBox.Show(FlanguageList["CommunicationError"]);
                    return;
                }
            }
            catch
            {
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The OV and OT LEDs follow on the next reading.
        /// </summary>
        private void btnClearProtect_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The result of the write is ignored, and no message is shown on failure.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "PROT:CLE");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void switchOutputOnOff_OnChange(object sender, EventArgs e)
        {
            // The guard is up while GetMachineInitStatus or other code sets Active, so only a user
            // change sends a command.
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The output state is sent as the text "1" or "0". Any exception is shown in a
                // message box, and the lock is still released.
                if (switchOutputOnOff.Active)
                    IteVirtualLayerClass.ItePow_SetOutputState(FiHardwareAddr, "1");
                else
                    IteVirtualLayerClass.ItePow_SetOutputState(FiHardwareAddr, "0");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalVariable.LockSession.Set();                
            }
        }

        private void switchHighLowerRange_OnChange(object sender, EventArgs e)
        {
            // Writes the chosen range and then reads back all six limit and setpoint values,
            // because those are what the knobs and grid checks use.
            if (FbFirstRun)
                return;
            // The buffer is cleared before each read, as in GetMachineInitStatus, so replies of
            // different lengths do not mix.
            Byte[] cReadData = new Byte[255];
            String sReadTemp = "";
            int iWeRead = 0;
            try
            {
                // The range write holds the lock only for itself. Each read below takes and
                // releases the lock separately.
                GlobalVariable.LockSession.WaitOne();
                if (switchHighLowerRange.Active)
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:Range HIGH");
                else
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:Range LOW");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //电压设置上限
            Array.Clear(cReadData, 0, cReadData.Length);
            try
            {
                GlobalVariable.LockSession.WaitOne();
                iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT? MAX", cReadData);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // If a read fails, the old value in FcMaxMinValue stays. There is no catch in this
            // handler, so a reply that does not convert throws out of it and the later values are
            // not read.
            if (iWeRead == 1)
            {
                sReadTemp = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                sReadTemp = sReadTemp.Trim(new char[] { '\0' });
                sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                FcMaxMinValue.fMaxVoltage = Convert.ToDouble(sReadTemp);
            }

            //电压设置下限
            Array.Clear(cReadData, 0, cReadData.Length);
            try
            {
                GlobalVariable.LockSession.WaitOne();
                iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT? MIN", cReadData);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            if (iWeRead == 1)
            {
                sReadTemp = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                sReadTemp = sReadTemp.Trim(new char[] { '\0' });
                sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                FcMaxMinValue.fMinVoltage = Convert.ToDouble(sReadTemp);
            }
            //电压设置
            Array.Clear(cReadData, 0, cReadData.Length);
            try
            {
                GlobalVariable.LockSession.WaitOne();
                iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT?", cReadData);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            if (iWeRead == 1)
            {
                sReadTemp = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                sReadTemp = sReadTemp.Trim(new char[] { '\0' });
                sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                // The instrument's setpoint after the range change becomes the knob position.
                FcMaxMinValue.fSetVoltage = Convert.ToDouble(sReadTemp);
            }
            //电流设置上限
            Array.Clear(cReadData, 0, cReadData.Length);
            try
            {
                GlobalVariable.LockSession.WaitOne();
                iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR? MAX", cReadData);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            if (iWeRead == 1)
            {
                sReadTemp = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                sReadTemp = sReadTemp.Trim(new char[] { '\0' });
                sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                FcMaxMinValue.fMaxCurrent = Convert.ToDouble(sReadTemp);
            }

            //电流设置下限
            Array.Clear(cReadData, 0, cReadData.Length);
            try
            {
                GlobalVariable.LockSession.WaitOne();
                iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR? MIN", cReadData);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            if (iWeRead == 1)
            {
                sReadTemp = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                sReadTemp = sReadTemp.Trim(new char[] { '\0' });
                sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                FcMaxMinValue.fMinCurrent = Convert.ToDouble(sReadTemp);
            }
            //电流设置
            Array.Clear(cReadData, 0, cReadData.Length);
            try
            {
                GlobalVariable.LockSession.WaitOne();
                iWeRead = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR?", cReadData);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            if (iWeRead == 1)
            {
                sReadTemp = System.Text.Encoding.Default.GetString(cReadData, 0, 255);
                sReadTemp = sReadTemp.Trim(new char[] { '\0' });
                sReadTemp = sReadTemp.Replace(".", FsDecimalPoint);
                FcMaxMinValue.fSetCurrent = Convert.ToDouble(sReadTemp);
            }
            // The knob limits and positions move to the values just read, with FbFirstRun raised
            // inside so the knobs send nothing back.
            SetControlParamterRange();
            CheckAndEditFormSetValue();
        }

        /// <summary>
        /// The hidden toolbar item toggles the range switch, whose OnChange does the work.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // Setting Active raises OnChange, which does nothing while FbFirstRun is true.
            switchHighLowerRange.Active = !switchHighLowerRange.Active;
        }

        /// <summary>
        /// Applies the limits and setpoints in FcMaxMinValue to the knobs. FbFirstRun keeps the
        /// knobs' position events from writing them back to the instrument.
        /// </summary>
        private void SetControlParamterRange()
        {
            FbFirstRun = true;
            // Clearing this stops the position changes made below from being sent as a key step by
            // the OnPositionChange handlers.
            FbKeyChangePosition = false;
            // On each knob the limits are set before Position.
            knobSetVValue.PositionMin = FcMaxMinValue.fMinVoltage;
            knobSetVValue.PositionMax = FcMaxMinValue.fMaxVoltage;
            knobSetVValue.Position = FcMaxMinValue.fSetVoltage;
            knobSetAValue.PositionMin = FcMaxMinValue.fMinCurrent;
            knobSetAValue.PositionMax = FcMaxMinValue.fMaxCurrent;
            knobSetAValue.Position = FcMaxMinValue.fSetCurrent;
            // This clears the guard even if a caller had set it, as GetMachineInitStatus does
            // before calling this.
            FbFirstRun = false;
        }

        private double GetFloatValueFromPrecision(double fvalue, int iPrec)
        {
            // fvalue.ToString uses the current culture, so LastIndexOf finds the separator when
            // FsDecimalPoint matches that culture.
            string stemp = fvalue.ToString();
            int idx = stemp.LastIndexOf(FsDecimalPoint);
            try
            {
                // This truncates rather than rounds, keeping iPrec - 1 digits after the point.
                // Example: 12.34567 with iPrec 4 gives idx = 2 and Substring(0, 6) = "12.345".
                // When the string is too short ("1.5") or has no decimal point ("5"), Substring
                // throws and the value is returned unchanged.
                return double.Parse(stemp.Substring(0, idx + iPrec));
            }
            catch
            {
                // Any Substring or Parse failure falls back to the value as given.
                return fvalue;
            }
        }

        private void SetKnobVoltageValue(double fvalue)
        {            
            // The guard is raised during the write, so the knob's position handlers return without
            // sending again.
            FbFirstRun = true;
            String sTemp = "";
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Truncates to 3 decimals and formats with the invariant culture, so the command
                // always uses '.'. Example: 12.34567 becomes "VOLT 12.345"; 1.5 is too short to
                // cut and becomes "VOLT 1.500".
                sTemp = string.Format(CultureInfo.InvariantCulture, "{0:F3}", GetFloatValueFromPrecision(fvalue, 4));
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT " + sTemp);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            FbFirstRun = false;
        }

        private void knobSetVValue_OnPositionChange(object sender, EventArgs e)
        {
            // Only the first position change after a key press is sent, because the flag is
            // cleared before the write.
            if (FbKeyChangePosition)
            {
                FbKeyChangePosition = false;
                // The small offset lifts a position that lies just under a step before it is
                // truncated. Example: 1.29999999 becomes 1.30000999, which truncates to 1.300
                // rather than 1.299.
                SetKnobVoltageValue(knobSetVValue.Position + 0.00001);
            }
        }

        private void knobSetVValue_OnPositionChangeFinished(object sender, EventArgs e)
        {
            // Sends the final position after a drag, but not while code is setting the knob.
            if (FbFirstRun)
                return;
            SetKnobVoltageValue(knobSetVValue.Position);
        }

        /// <summary>
        /// A key turns the knob by one step, which knobSetVValue_OnPositionChange sends once.
        /// </summary>
        private void knobSetVValue_OnKeyDown(object sender, AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEvent e)
        {
            // Marks the next position change as coming from a key.
            FbKeyChangePosition = true;
        }

        private void SetKnobCurrentValue(double fvalue)
        {            
            // Same pattern as SetKnobVoltageValue, with one more digit.
            FbFirstRun = true;
            String sTemp = "";
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // iPrec 5 keeps 4 decimals. Example: 0.123456 becomes "CURR 0.1234".
                sTemp = string.Format(CultureInfo.InvariantCulture, "{0:F4}", GetFloatValueFromPrecision(fvalue, 5));
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR " + sTemp);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            FbFirstRun = false;
        }

        private void knobSetAValue_OnPositionChange(object sender, EventArgs e)
        {
            if (FbKeyChangePosition)
            {
                FbKeyChangePosition = false;
                // The same offset as the voltage knob guards the 4-decimal truncation.
                SetKnobCurrentValue(knobSetAValue.Position + 0.00001);
            }
        }

        private void knobSetAValue_OnPositionChangeFinished(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            // Sends the final current position after a drag unless the guard is up.
            SetKnobCurrentValue(knobSetAValue.Position);
        }

        private void knobSetAValue_OnKeyDown(object sender, AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEvent e)
        {
            // Marks the next current-knob position change as a key step.
            FbKeyChangePosition = true;
        }

        private void IT6800AForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // All shutdown work is left to CloseForm.
            CloseForm();
        }

        private void btnScanAdd_Click(object sender, EventArgs e)
        {
            // Default row: mode V, start 0, stop 1, step 0.1, delay 1, loop 1, in the column order
            // that btnScanRun_Click reads.
            int idx = grdScan.Rows.Add();
            grdScan.Rows[idx].Cells[0].Value = "V";
            grdScan.Rows[idx].Cells[1].Value = 0;
            grdScan.Rows[idx].Cells[2].Value = 1;
            grdScan.Rows[idx].Cells[3].Value = 0.1;
            grdScan.Rows[idx].Cells[4].Value = 1;
            grdScan.Rows[idx].Cells[5].Value = 1;
        }

        private void btnScanDelete_Click(object sender, EventArgs e)
        {
            if (grdScan.CurrentRow == null)
                return;
            int idx = grdScan.CurrentRow.Index;
            // A negative index from CurrentRow is ignored, as is having no current row.
            if (idx < 0)
                return;
            grdScan.Rows.RemoveAt(idx);
        }

        private void btnScanRun_Click(object sender, EventArgs e)
        {
            // With no selected row, the click does nothing, even to stop a running scan.
            if (grdScan.CurrentRow == null)
                return;
            // Orange marks a running scan, so this click stops it and restores the button.
            if (btnScanRun.ColorTable == DevComponents.DotNetBar.eButtonColor.Orange)
            {
                CloseScanThread();
                StopScanRun();
                return;
            }
            btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            btnScanRun.Text = FlanguageList["Stop"];
            // The output is switched on and the form set to running before the thread starts.
            OpenOutput();
            SetScanRunFormStatue(true);
            //线程传入值
            if (FScanThread == null)
            {
                CScanThreadParmat cScanThreadParmat = new CScanThreadParmat();
                if (grdScan.CurrentRow.Cells[0].Value.ToString() != "")
                {
                    // "V" selects mode 0. Any other non-empty text selects mode 1. An empty cell
                    // leaves the mode at its default.
                    if (grdScan.CurrentRow.Cells[0].Value.ToString() == "V")
                        cScanThreadParmat.iMode = 0;
                    else
                        cScanThreadParmat.iMode = 1;
                }
                // The numbers are parsed with the current culture. An empty cell leaves the
                // parameter's default.
                if (grdScan.CurrentRow.Cells[1].Value.ToString() != "")
                    cScanThreadParmat.data.fStart = Convert.ToDouble(grdScan.CurrentRow.Cells[1].Value.ToString());
                if (grdScan.CurrentRow.Cells[2].Value.ToString() != "")
                    cScanThreadParmat.data.fStop = Convert.ToDouble(grdScan.CurrentRow.Cells[2].Value.ToString());
                if (grdScan.CurrentRow.Cells[3].Value.ToString() != "")
                    cScanThreadParmat.data.fStep = Convert.ToDouble(grdScan.CurrentRow.Cells[3].Value.ToString());
                if (grdScan.CurrentRow.Cells[4].Value.ToString() != "")
                    cScanThreadParmat.data.fDelay = Convert.ToDouble(grdScan.CurrentRow.Cells[4].Value.ToString());
                if (grdScan.CurrentRow.Cells[5].Value.ToString() != "")
                    cScanThreadParmat.data.iLoop = Convert.ToInt32(grdScan.CurrentRow.Cells[5].Value.ToString());

                FScanThread = new Thread(new ParameterizedThreadStart(ScanThread));
                FScanThread.IsBackground = true;
                FScanThread.Start(cScanThreadParmat);
            }
        }

        private void btnProgramAdd_Click(object sender, EventArgs e)
        {
            // The grid is capped at 150 steps, the same limit btnProgramDownLoad_Click checks.
            if (grdProgram.RowCount >= 150)
            {
                MessageBox.Show(FlanguageList["ListMaxStep"] + " = 150");
                return;
            }
            ProgramAddRow();
            SortProgram();
        }

        private void btnProgramInsert_Click(object sender, EventArgs e)
        {
            if (grdProgram.CurrentRow == null)
            {
                ProgramAddRow();
                SortProgram();
                return;
            }
            int idx = grdProgram.CurrentRow.Index;
            // The new row takes index idx, so it goes above the current row. Columns 1 to 3 are
            // set to 1, and column 0 is left unset.
            grdProgram.Rows.Insert(idx, 1);
            grdProgram.Rows[idx].Cells[1].Value = 1;
            grdProgram.Rows[idx].Cells[2].Value = 1;
            grdProgram.Rows[idx].Cells[3].Value = 1;
            // Every edit to the program grid is followed by SortProgram.
            SortProgram();
        }

        private void btnProgramDelete_Click(object sender, EventArgs e)
        {
            if (grdProgram.CurrentRow == null)
                return;
            int idx = grdProgram.CurrentRow.Index;
            if (idx < 0)
                return;
            grdProgram.Rows.RemoveAt(idx);
            SortProgram();
        }

        private void btnProgramDownLoad_Click(object sender, EventArgs e)
        {
            // An empty grid returns without a message. More than 150 rows is refused before
            // anything is sent.
            if (grdProgram.Rows.Count == 0)
                return;
            if (grdProgram.Rows.Count > 150)
            {
                MessageBox.Show(FlanguageList["RowCounts"] + "[1-150]");
                return;
            }
            // SetListData's false result is the only failure reported here.
            if (SetListData() == false)
            {
                MessageBox.Show(FlanguageList["DownLoadFail"]);
                return;
            }
            MessageBox.Show(FlanguageList["DownLoadFinished"]);
        }

        private void btnProgramRun_Click(object sender, EventArgs e)
        {
            //第零步 保存界面数据到数组
            SaveProgramData();

            // With the PC-sequence box checked, the run is handled by RunPCProgram and no failure
            // is reported here.
            if (ckxRunSequencefromPC.Checked)
            {
                //第一步 运行
                RunPCProgram();
                return;
            }
            if (RunProgramListMode() == false)
            {
                MessageBox.Show(FlanguageList["ListRunFail"]);
                return;
            }
        }

        private void btnGONGAdd_Click(object sender, EventArgs e)
        {
            // Every add, insert or delete is followed by SortGoNG.
            GoNGAddRow();
            SortGoNG();
        }

        private void btnGONGInsert_Click(object sender, EventArgs e)
        {
            if (grdGONG.CurrentRow == null)
            {
                GoNGAddRow();
                SortGoNG();
                return;
            }
            int idx = grdGONG.CurrentRow.Index;
            grdGONG.Rows.Insert(idx, 1);
            // Inserted rows get the same defaults as GoNGAddRow, and go above the current row.
            grdGONG.Rows[idx].Cells[1].Value = "V";
            grdGONG.Rows[idx].Cells[2].Value = 1;
            grdGONG.Rows[idx].Cells[3].Value = 0;
            grdGONG.Rows[idx].Cells[4].Value = "V";
            grdGONG.Rows[idx].Cells[5].Value = 10;
            grdGONG.Rows[idx].Cells[6].Value = 0;
            grdGONG.Rows[idx].Cells[7].Value = 1;
            grdGONG.Rows[idx].Cells[8].Value = "";
            SortGoNG();
        }

        private void btnGONGDelete_Click(object sender, EventArgs e)
        {
            if (grdGONG.CurrentRow == null)
                return;
            int idx = grdGONG.CurrentRow.Index;
            if (idx < 0)
                return;
            // The current row is removed and the remaining rows are sorted again.
            grdGONG.Rows.RemoveAt(idx);
            SortGoNG();
        }

        private void btnGONGRun_Click(object sender, EventArgs e)
        {
            // An empty grid is ignored even when the click would stop a run.
            if (grdGONG.RowCount == 0)
                return;
            // Saved before the stop check, so a stop click also stores the grid.
            SaveGONGData();

            if (btnGONGRun.ColorTable == DevComponents.DotNetBar.eButtonColor.Orange)
            {
                CloseGoNGThread();
                StopGONGRun();
                return;
            }
            btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            btnGONGRun.Text = FlanguageList["Stop"];
            OpenOutput();
            SetGoNGRunFormStatue(true);
            //线程传入值
            if (FGONGThread == null)
            {
                // The thread gets FSetParamter.lGoNGDataList, which SaveGONGData has just filled.
                // As with the scan, it starts only when FGONGThread is null.
                FGONGThread = new Thread(new ParameterizedThreadStart(GoNGThread));
                FGONGThread.IsBackground = true;
                FGONGThread.Start(FSetParamter.lGoNGDataList);
            }
        }

        private void btnSaveParamter_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "*.it6800A|*.it6800A";
            // On cancel nothing is saved. The dialog is disposed in both cases.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //第一步 保存scan、program、GONG、界面到FSetParamter中
                SaveCurrentSet();
                //第二步 保存到配置文件中               
                SaveParamterToXML(saveFileDialog1.FileName);

            }
            saveFileDialog1.Dispose();
        }

        private void btnLoadParamter_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.it6800A|*.it6800A";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //第一步 加载到FSetParamter中               
                LoadXMLToParamter(openFileDialog1.FileName);
            }
            openFileDialog1.Dispose();
        }

        private void btnProgramExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "*.csv|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                ExportProgramToCSV(saveFileDialog1.FileName);
            saveFileDialog1.Dispose();
        }

        private void btnProgramImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.csv|*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                ImportProgramFromCSV(openFileDialog1.FileName);
            openFileDialog1.Dispose();
        }

        private void btnGoNGExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "*.csv|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                ExportGoNGToCSV(saveFileDialog1.FileName);
            saveFileDialog1.Dispose();
        }

        private void btnGoNGImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.csv|*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                ImportGoNGFromCSV(openFileDialog1.FileName);
            openFileDialog1.Dispose();
        }

        private void btnHotKey1_MouseDown(object sender, MouseEventArgs e)
        {
            // This one handler serves all four hot-key buttons. Tag holds the index into fHotKeyV
            // and fHotKeyA.
            DevComponents.DotNetBar.ButtonX btnTemp = (DevComponents.DotNetBar.ButtonX)sender;
            if (btnTemp.Text == "")
                return;
            int idx = Convert.ToInt32(btnTemp.Tag.ToString());
            if (e.Button == MouseButtons.Right)
            {
                // A right click edits the preset. The dialog gets the current voltage and current
                // limits along with the stored values.
                frmSetHotKey frmSetHotKeyIT = new frmSetHotKey(FSetParamter.fHotKeyV[idx], FcMaxMinValue.fMaxVoltage, FcMaxMinValue.fMinVoltage, FSetParamter.fHotKeyA[idx], FcMaxMinValue.fMaxCurrent, FcMaxMinValue.fMinCurrent, FlanguageList);
                if (frmSetHotKeyIT.ShowDialog() == DialogResult.OK)
                {
                    // Only OK stores the new values and relabels the button, in the same format
                    // InitForm uses.
                    FSetParamter.fHotKeyV[idx] = frmSetHotKeyIT.edtVValue.Value;
                    FSetParamter.fHotKeyA[idx] = frmSetHotKeyIT.edtAValue.Value;
                    btnTemp.Text = String.Format("{0:F3}V/{1:F4}A", frmSetHotKeyIT.edtVValue.Value, frmSetHotKeyIT.edtAValue.Value);
                }
                frmSetHotKeyIT.Dispose();
            }
            else
                if (e.Button == MouseButtons.Left)
                {
                    try
                    {
                        GlobalVariable.LockSession.WaitOne();
                        // A left click sends the preset in the invariant culture, without the
                        // truncation used by the knob path. Each knob moves only if its own write
                        // returned 1.
                        if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT " + FSetParamter.fHotKeyV[idx].ToString(CultureInfo.InvariantCulture)) == 1)
                        {
                            FbKeyChangePosition = false;
                            // The guard is raised around setting Position, so the knob's handlers
                            // do not send the value a second time.
                            FbFirstRun = true;
                            knobSetVValue.Position = FSetParamter.fHotKeyV[idx];
                            FbFirstRun = false;
                        }
                        if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR " + FSetParamter.fHotKeyA[idx].ToString(CultureInfo.InvariantCulture)) == 1)
                        {
                            FbKeyChangePosition = false;
                            FbFirstRun = true;
                            knobSetAValue.Position = FSetParamter.fHotKeyA[idx];
                            FbFirstRun = false;
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        GlobalVariable.LockSession.Set();
                    }
                }
        }

        /// <summary>
        /// Only the start and stop columns are checked, against the voltage or current limits
        /// chosen by the row's mode in column 0. Step, delay and loop are not validated here. The
        /// limits are those read at the last connect or range change. Text that is not a number is
        /// refused with the range message.
        /// </summary>
        private void grdScan_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            double fTemp = 0;
            switch (e.ColumnIndex)
            {
                case 1:
                case 2:
                    // Column 0 picks the limits. For example, with voltage limits 0 to 30, "31"
                    // and "abc" are both refused with "[0-30]".
                    if (grdScan.Rows[e.RowIndex].Cells[0].Value.ToString() == "V")
                    {
                        String sTemp = e.FormattedValue.ToString();
                        if (sTemp == "")
                        {
                            MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                            e.Cancel = true;
                            return;
                        }
                        // TryParse uses the current culture, and the bounds are inclusive.
                        if (!double.TryParse(sTemp, out fTemp) || fTemp > FcMaxMinValue.fMaxVoltage || fTemp < FcMaxMinValue.fMinVoltage)
                        {
                            // The limits are shown with their default double formatting.
                            MessageBox.Show(FlanguageList["ValueRange"] + "[" + FcMaxMinValue.fMinVoltage + "-" + FcMaxMinValue.fMaxVoltage + "]");
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                        if (grdScan.Rows[e.RowIndex].Cells[0].Value.ToString() == "I")
                        {
                            String sTemp = e.FormattedValue.ToString();
                            if (sTemp == "")
                            {
                                MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                                e.Cancel = true;
                                return;
                            }
                            if (!double.TryParse(sTemp, out fTemp) || fTemp > FcMaxMinValue.fMaxCurrent || fTemp < FcMaxMinValue.fMinCurrent)
                            {
                                MessageBox.Show(FlanguageList["ValueRange"] + "[" + FcMaxMinValue.fMinCurrent + "-" + FcMaxMinValue.fMaxCurrent + "]");
                                e.Cancel = true;
                                return;
                            }
                        }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the V/I columns edit through a ComboBox. The handlers are removed before they are
        /// added, so they are attached once however often the cell is edited.
        /// </summary>
        private void grdScan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox combox = e.Control as ComboBox;
            // Other editing controls, such as text boxes, get no handlers.
            if (combox == null)
                return;
            combox.SelectedIndexChanged -= new EventHandler(ScanTypeComboBox_SelectedIndexChanged);
            combox.SelectedIndexChanged += new EventHandler(ScanTypeComboBox_SelectedIndexChanged);
            combox.Leave -= new EventHandler(combox_Leave);
            combox.Leave += new EventHandler(combox_Leave);
        }

        private void grdGONG_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The GoNG grid's ComboBoxes get the same handlers as the scan grid's.
            grdScan_EditingControlShowing(sender, e);
        }

        /// <summary>
        /// Commits the new V/I choice to its cell, so that the row's values are clamped to the
        /// limits of the new type.
        /// </summary>
        private void ScanTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridView grdEdit = ((DataGridViewComboBoxEditingControl)sender).EditingControlDataGridView;
            if (grdEdit == null)
                return;
            // Commits the combo's value to the cell, so CheckAndEditFormSetValue sees the new mode
            // rather than the old one.
            grdEdit.CommitEdit(DataGridViewDataErrorContexts.Commit);
            CheckAndEditFormSetValue();
        }

        public void combox_Leave(object sender, EventArgs e)
        {
            ComboBox combox = sender as ComboBox;
            // Only SelectedIndexChanged is removed, so the editing control reused by the grid
            // commits nothing until editing starts again and re-attaches the handler.
            combox.SelectedIndexChanged -= new EventHandler(ScanTypeComboBox_SelectedIndexChanged);
        }
        /// <summary>
        /// Only column 2 is checked, against the limits for the mode in column 1. The other columns
        /// pass unchecked. Text that is not a number is refused, as in grdScan_CellValidating.
        /// </summary>
        private void grdGONG_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            double fTemp = 0;
            switch (e.ColumnIndex)
            {
                case 2:
                    // Column 1 holds the mode. For example, with current limits 0 to 5, a value of
                    // "6" is refused and "[0-5]" is shown.
                    if (grdGONG.Rows[e.RowIndex].Cells[1].Value.ToString() == "V")
                    {
                        String sTemp = e.FormattedValue.ToString();
                        if (sTemp == "")
                        {
                            MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                            e.Cancel = true;
                            return;
                        }
                        // As for the scan grid, the bounds are inclusive and the text is parsed
                        // with the current culture.
                        if (!double.TryParse(sTemp, out fTemp) || fTemp > FcMaxMinValue.fMaxVoltage || fTemp < FcMaxMinValue.fMinVoltage)
                        {
                            MessageBox.Show(FlanguageList["ValueRange"] + "[" + FcMaxMinValue.fMinVoltage + "-" + FcMaxMinValue.fMaxVoltage + "]");
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                        if (grdGONG.Rows[e.RowIndex].Cells[1].Value.ToString() == "I")
                        {
                            String sTemp = e.FormattedValue.ToString();
                            if (sTemp == "")
                            {
                                MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                                e.Cancel = true;
                                return;
                            }
                            if (!double.TryParse(sTemp, out fTemp) || fTemp > FcMaxMinValue.fMaxCurrent || fTemp < FcMaxMinValue.fMinCurrent)
                            {
                                MessageBox.Show(FlanguageList["ValueRange"] + "[" + FcMaxMinValue.fMinCurrent + "-" + FcMaxMinValue.fMaxCurrent + "]");
                                e.Cancel = true;
                                return;
                            }
                        }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A right click on a plot opens its zoom menu at the mouse (button 2 is the right one).
        /// </summary>
        private void pltVoltage_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            // The menu opens at the mouse position given by the plot event.
            if (e.button == 2)
                popVoltageMenu.Show(pltVoltage, e.x, e.y);
        }

        private void popResume_Click(object sender, EventArgs e)
        {
            // These four items act on the voltage plot only.
            pltVoltage.ZoomResume();
        }

        private void popZoomOut_Click(object sender, EventArgs e)
        {
            pltVoltage.ZoomOut();
        }

        private void popZoomIn_Click(object sender, EventArgs e)
        {
            pltVoltage.ZoomIn();
        }

        private void popPartialZoom_Click(object sender, EventArgs e)
        {
            pltVoltage.ZoomBox();
        }

        private void pltCurrent_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            // The current plot has its own menu, opened on a right click at the mouse position.
            if (e.button == 2)
                popCurrentMenu.Show(pltCurrent, e.x, e.y);
        }

        private void popCurrentMenuResume_Click(object sender, EventArgs e)
        {
            // These four items act on the current plot only.
            pltCurrent.ZoomResume();
        }

        private void popCurrentMenuZoomOut_Click(object sender, EventArgs e)
        {
            pltCurrent.ZoomOut();
        }

        private void popCurrentMenuZoomIn_Click(object sender, EventArgs e)
        {
            pltCurrent.ZoomIn();
        }

        private void popCurrentMenuZoomBox_Click(object sender, EventArgs e)
        {
            pltCurrent.ZoomBox();
        }
    }
}
