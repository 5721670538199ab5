/*
 * Drives the main panel against the IteVirtualLayerClass instrument layer. Each test sets
 * instrument state with text commands at its own address, triggers form handlers through
 * FormUnderTest, and reads results back with Read or from the form's controls. Between them they
 * cover going online and offline, hot-key presets, knob writes, range switching, metering and
 * protection LEDs. Tests that wait on the form's periodic updates call Show first, then Pump until
 * their condition holds.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using IT9000InterfaceDll;
using Xunit;

namespace IT6800A.Tests
{
    public class MainPanelTests
    {
        /// <summary>
        /// Reads the layer's private static Supplies array by reflection, indexes it by address,
        /// and returns that element's public Remote field. It throws if either field cannot be
        /// found or the address lies outside the array.
        /// </summary>
        static bool IsRemote(int iAddr)
        {
            Array supplies = (Array)typeof(IteVirtualLayerClass).GetField("Supplies", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            object supply = supplies.GetValue(iAddr);
            return (bool)supply.GetType().GetField("Remote").GetValue(supply);
        }

        [Fact]
        public void OnLineTakesTheInstrumentsLimitsAndOffLineLeavesItLocal()
        {
            using (FormUnderTest t = new FormUnderTest(1))
            {
                // The setpoints are written before going online, so the knob positions asserted
                // below must come from the instrument being read during the online click.
                IteVirtualLayerClass.IteDC_WriteCmd(1, "VOLT 12.5");
                IteVirtualLayerClass.IteDC_WriteCmd(1, "CURR 2.25");
                t.Click("btnOnLine_Click");

                AxiKnobX knobV = t.Get<AxiKnobX>("knobSetVValue");
                AxiKnobX knobA = t.Get<AxiKnobX>("knobSetAValue");
                // Knob limits are compared with what the instrument answers to MAX and MIN queries
                // rather than with constants, so the test follows whatever limits the layer holds.
                Assert.Equal(t.Read("VOLT? MAX"), knobV.PositionMax);
                Assert.Equal(t.Read("VOLT? MIN"), knobV.PositionMin);
                Assert.Equal(12.5, knobV.Position);
                Assert.Equal(t.Read("CURR? MAX"), knobA.PositionMax);
                Assert.Equal(2.25, knobA.Position);
                // Going online sets the remote flag and disables the online button. Going offline
                // clears the flag and swaps the two buttons' enabled states.
                Assert.True(IsRemote(1));
                Assert.False(t.Get<ButtonItem>("btnOnLine").Enabled);
                Assert.True(t.Get<Panel>("panelFastSet").Enabled);

                t.Click("btnOffLine_Click");
                Assert.False(IsRemote(1));
                Assert.True(t.Get<ButtonItem>("btnOnLine").Enabled);
                Assert.False(t.Get<ButtonItem>("btnOffLine").Enabled);
            }
        }

        [Fact]
        public void HotKeyLeftClickWritesItsPreset()
        {
            // Under a comma decimal point the command still takes '.'.
            using (FormUnderTest t = new FormUnderTest(2, sCulture: "de-DE"))
            {
                t.Click("btnOnLine_Click");
                CSetParamter setParamter = t.Get<CSetParamter>("FSetParamter");
                setParamter.fHotKeyV[1] = 5;
                setParamter.fHotKeyA[1] = 0.5;

                // The handler is btnHotKey1_MouseDown but the sender is btnHotKey2, and the preset
                // at index 1 is what must be written. So the handler is expected to choose its
                // preset slot from the sender.
                t.Call("btnHotKey1_MouseDown", t.Get<ButtonX>("btnHotKey2"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(5, t.Read("VOLT?"));
                Assert.Equal(0.5, t.Read("CURR?"));
                Assert.Equal(5, t.Get<AxiKnobX>("knobSetVValue").Position);
            }
        }

        [Fact]
        public void KnobDragEndWritesTheTruncatedSetpoint()
        {
            using (FormUnderTest t = new FormUnderTest(5, sCulture: "de-DE"))
            {
                t.Click("btnOnLine_Click");
                // Setting Position raises OnPositionChangeFinished, as the end of a drag does.
                AxiKnobX knobV = t.Get<AxiKnobX>("knobSetVValue");
                knobV.Position = 5.12345;
                // The value is cut, not rounded: voltage 5.12345 arrives as 5.123 (three
                // decimals), and current 1.23456 as 1.2345 (four decimals). Rounding would have
                // given 1.2346.
                Assert.Equal(5.123, t.Read("VOLT?"));
                t.Get<AxiKnobX>("knobSetAValue").Position = 1.23456;
                Assert.Equal(1.2345, t.Read("CURR?"));

                // A write the instrument refuses, above the Lower Range chosen on its front panel,
                // leaves the next one to be sent.
                IteVirtualLayerClass.IteDC_WriteCmd(5, "VOLT:Range LOW");
                // If the refused 50 were taken as already sent, or blocked the handler, the 5 that
                // follows would not reach the instrument and VOLT? would not read 5.
                knobV.Position = 50;
                knobV.Position = 5;
                Assert.Equal(5, t.Read("VOLT?"));
            }
        }

        [Fact]
        public void RangeSwitchRereadsTheLimitsAndClampsTheGrids()
        {
            using (FormUnderTest t = new FormUnderTest(3))
            {
                t.Click("btnOnLine_Click");
                t.Click("btnProgramAdd_Click");
                // 50 V fits the HIGH range but not the Lower one. After the switch, the cell must
                // be clamped to the new 30 V maximum.
                t.Cell("grdProgram", 0, 1).Value = 50;

                // The hidden toolbar item toggles the switch, whose OnChange does the work.
                t.Click("buttonItem1_Click");
                Assert.Equal("LOW", t.ReadText("VOLT:Range?"));
                // The knob maximums must now be the LOW range's 30 V and 5 A, read again from the
                // instrument.
                Assert.Equal(30, t.Get<AxiKnobX>("knobSetVValue").PositionMax);
                Assert.Equal(5, t.Get<AxiKnobX>("knobSetAValue").PositionMax);
                Assert.Equal(30, Convert.ToDouble(t.Cell("grdProgram", 0, 1).Value));
            }
        }

        [Fact]
        public void MeterShowsTheMeasuredValuesWithTheOutputOn()
        {
            using (FormUnderTest t = new FormUnderTest(4))
            {
                // The form is shown so that its periodic measurement updates run. Pump then turns
                // the message loop until the amps display rises above zero.
                t.Show();
                t.Click("btnOnLine_Click");
                t.Get<AxiSwitchToggleX>("switchOutputOnOff").Active = true;

                // 1 V into the stand-in's 10 ohm load, below the 1 A limit: CV.
                AxiSevenSegmentAnalogX edtMeasureA = t.Get<AxiSevenSegmentAnalogX>("edtMeasureA");
                t.Pump(() => edtMeasureA.Value > 0);
                Assert.Equal(1, t.Get<AxiSevenSegmentAnalogX>("edtMeasureV").Value);
                // The reading is compared to six decimal places so that floating-point noise in
                // the measured current does not fail the test.
                Assert.Equal(0.1, edtMeasureA.Value, 6);
                Assert.True(t.Get<AxiLedRectangleX>("ledCV").Active);
                Assert.False(t.Get<AxiLedRectangleX>("ledCC").Active);
            }
        }

        [Fact]
        public void ProtectionTripLightsItsLedUntilCleared()
        {
            // The environment variable is set before the form is built and cleared once online, so
            // that it affects only this address's setup and not later tests.
            Environment.SetEnvironmentVariable("IT6800A_OVP", "20");
            using (FormUnderTest t = new FormUnderTest(8))
            {
                t.Show();
                t.Click("btnOnLine_Click");
                Environment.SetEnvironmentVariable("IT6800A_OVP", null);
                // A 25 V setpoint is above the 20 V protection level, so turning the output on
                // should trip OV. The clear button must be enabled only while the trip is held.
                IteVirtualLayerClass.IteDC_WriteCmd(8, "VOLT 25");
                t.Get<AxiSwitchToggleX>("switchOutputOnOff").Active = true;

                ButtonItem btnClearProtect = t.Get<ButtonItem>("btnClearProtect");
                t.Pump(() => t.Get<AxiLedRectangleX>("ledOV").Active);
                Assert.True(btnClearProtect.Enabled);

                // The setpoint is lowered below 20 V before clearing, otherwise the output would
                // trip again straight after the clear and the LED would stay lit.
                IteVirtualLayerClass.IteDC_WriteCmd(8, "VOLT 5");
                t.Click("btnClearProtect_Click");
                t.Pump(() => !t.Get<AxiLedRectangleX>("ledOV").Active);
                Assert.False(btnClearProtect.Enabled);
            }
        }
    }
}
