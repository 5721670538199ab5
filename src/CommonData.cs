using System.Collections.Generic;
using System.Threading;

namespace IT6800A
{
    public delegate void UpdateSetValue(int iMode, double fVValue, double fAValue);
    public delegate void UpdateMeterValue();
    public delegate void UpdateCurrentRow(int iRow);
    public delegate void UpdateGoNGMeasureValue(string sMode, int iRow);

    public static class GlobalVariable
    {
        /// <summary>
        /// Serialises every instrument access. It starts signalled and is not re-entrant: a thread
        /// that already holds it blocks on a second WaitOne.
        /// </summary>
        public static AutoResetEvent LockSession = new AutoResetEvent(true);
    }

    /// <summary>
    /// The present range's limits and setpoints, as read from the instrument.
    /// </summary>
    public class CMaxMinValue
    {
        public double fMaxVoltage;
        public double fMinVoltage;
        public double fSetVoltage;
        public double fMaxCurrent;
        public double fMinCurrent;
        public double fSetCurrent;
    }

    public class CScanData
    {
        public string sType = "V";
        public double fStart;
        public double fStop;
        public double fStep;
        public double fDelay;
        public int iLoop;
    }

    /// <summary>
    /// iMode 0 sweeps the voltage, 1 the current.
    /// </summary>
    public class CScanThreadParmat
    {
        public int iMode;
        public CScanData data = new CScanData();
    }

    public class CProgramListData
    {
        public double fVValue;
        public double fAValue;
        public double fDelay;
    }

    /// <summary>
    /// iMode 0, 1 and 2 are the Once, Repeat and Custom run counts.
    /// </summary>
    public class CProgramData
    {
        public int iMode;
        public int iLoopCount = 1;
        public List<CProgramListData> lProgramDataList = new List<CProgramListData>();
    }

    public class CGONGData
    {
        public string sMode = "V";
        public double fSetting;
        public string sType = "V";
        public double fMax;
        public double fMin;
        public double fDelay;
    }

    public class CSetParamter
    {
        public double[] fHotKeyV = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0 };
        public double[] fHotKeyA = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0 };
        public List<CScanData> lScanDataList = new List<CScanData>();
        public CProgramData ProgramData = new CProgramData();
        public List<CGONGData> lGoNGDataList = new List<CGONGData>();
    }

    /// <summary>
    /// What the reading thread last read from the instrument.
    /// </summary>
    public class CMeasureData
    {
        public double fVoltage;
        public double fCurrent;
        public int iOperEvent;
        public int iQuesEvent;
        public bool bListTrig;
    }
}
