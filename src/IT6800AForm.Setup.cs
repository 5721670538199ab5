using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Collections.Generic;
using System.Threading;
using IT9000InterfaceDll;

namespace IT6800A
{
	public partial class IT6800AForm : Form
	{
		private int FiHardwareAddr;
		private CMeasureData FcMeasureData;
		private CMaxMinValue FcMaxMinValue;
		private CSetParamter FSetParamter;
		private Dictionary<string, string> FlanguageList;
		// Set while the code itself moves a knob or switch, so that their events write nothing
		// back to the instrument.
		private bool FbFirstRun;
		// Set by a knob's key press, so that its next position change is sent once.
		private bool FbKeyChangePosition;
		private string FsDecimalPoint;
		private char FsCSV;
		private Thread FScanThread;
		private Thread FProgramThread;
		private Thread FGONGThread;
		private Thread FMeasureDataThread;

		private void LoadXMLToParamter(string sFileName)
		{
			if (!File.Exists(sFileName))
			{
				return;
			}
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With a null resolver, Load never fetches external DTDs or entities named in the
				// file; only the file's own text is parsed.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(sFileName);
				// Every section (ParamterData, HotKey, V, A, Scan, Program, GONG) must be present.
				// A missing one yields null, the next call throws, and the catch only shows the
				// message. Sections handled before that point stay as loaded, so a file can
				// replace the hotkeys and scan table yet leave the old program and test tables.
				XmlNode documentElement = xmlDocument.SelectSingleNode("ParamterData");
				XmlNode xmlNode = documentElement.SelectSingleNode("HotKey");
				XmlNode xmlNode2 = xmlNode.SelectSingleNode("V");
				XmlNodeList childNodes = xmlNode2.ChildNodes;
				// The index advances only for non-empty Value attributes, so an empty entry leaves
				// no gap. The next value moves into that slot, and trailing slots keep their
				// previous values.
				int num = 0;
				foreach (XmlNode xmlNode3 in childNodes)
				{
					// Each child is cast to XmlElement, so a comment inside a section throws
					// InvalidCastException and ends the whole load there.
					XmlElement xmlElement = (XmlElement)xmlNode3;
					string attribute = xmlElement.GetAttribute("Value");
					if (attribute != "")
					{
						double num2 = Convert.ToDouble(attribute);
						if (num2 > this.FcMaxMinValue.fMaxVoltage)
						{
							this.FSetParamter.fHotKeyV[num++] = this.FcMaxMinValue.fMaxVoltage;
						}
						else if (num2 < this.FcMaxMinValue.fMinVoltage)
						{
							this.FSetParamter.fHotKeyV[num++] = this.FcMaxMinValue.fMinVoltage;
						}
						else
						{
							this.FSetParamter.fHotKeyV[num++] = num2;
						}
					}
				}
				xmlNode2 = xmlNode.SelectSingleNode("A");
				childNodes = xmlNode2.ChildNodes;
				num = 0;
				foreach (XmlNode xmlNode3 in childNodes)
				{
					XmlElement xmlElement = (XmlElement)xmlNode3;
					string attribute = xmlElement.GetAttribute("Value");
					if (attribute != "")
					{
						double num2 = Convert.ToDouble(attribute);
						if (num2 > this.FcMaxMinValue.fMaxCurrent)
						{
							this.FSetParamter.fHotKeyA[num++] = this.FcMaxMinValue.fMaxCurrent;
						}
						else if (num2 < this.FcMaxMinValue.fMinCurrent)
						{
							this.FSetParamter.fHotKeyA[num++] = this.FcMaxMinValue.fMinCurrent;
						}
						else
						{
							this.FSetParamter.fHotKeyA[num++] = num2;
						}
					}
				}
				// This second pass clamps all four slots, including any the file did not fill,
				// whose values may predate the current limits. Example: 12.5 V and 1.2 A within
				// limits show as "12.500V/1.2000A".
				for (int i = 0; i < 4; i++)
				{
					if (this.FSetParamter.fHotKeyV[i] > this.FcMaxMinValue.fMaxVoltage)
					{
						this.FSetParamter.fHotKeyV[i] = this.FcMaxMinValue.fMaxVoltage;
					}
					else if (this.FSetParamter.fHotKeyV[i] < this.FcMaxMinValue.fMinVoltage)
					{
						this.FSetParamter.fHotKeyV[i] = this.FcMaxMinValue.fMinVoltage;
					}
					if (this.FSetParamter.fHotKeyA[i] > this.FcMaxMinValue.fMaxCurrent)
					{
						this.FSetParamter.fHotKeyA[i] = this.FcMaxMinValue.fMaxCurrent;
					}
					else if (this.FSetParamter.fHotKeyA[i] < this.FcMaxMinValue.fMinCurrent)
					{
						this.FSetParamter.fHotKeyA[i] = this.FcMaxMinValue.fMinCurrent;
					}
					string text = string.Format("{0:F3}V/{1:F4}A", this.FSetParamter.fHotKeyV[i], this.FSetParamter.fHotKeyA[i]);
					int num2 = i;
					switch (num2)
					{
					case 0:
						this.btnHotKey1.Text = text;
						break;
					case 1:
						this.btnHotKey2.Text = text;
						break;
					case 2:
						this.btnHotKey3.Text = text;
						break;
					case 3:
						this.btnHotKey4.Text = text;
						break;
					}
				}
				XmlNode xmlNode4 = documentElement.SelectSingleNode("Scan");
				childNodes = xmlNode4.ChildNodes;
				num = 0;
				this.FSetParamter.lScanDataList.Clear();
				this.grdScan.Rows.Clear();
				foreach (XmlNode xmlNode5 in childNodes)
				{
					CScanData cScanData = new CScanData();
					XmlElement xmlElement = (XmlElement)xmlNode5;
					string attribute = xmlElement.GetAttribute("Type");
					if (attribute != "")
					{
						cScanData.sType = attribute;
					}
					attribute = xmlElement.GetAttribute("Start");
					if (attribute != "")
					{
						// Type is read before Start and Stop because it picks the range. "V" in
						// any case uses the voltage limits, anything else the current limits.
						// Example: Type "v", Start 40 and a 30 V maximum give 30.
						if (cScanData.sType.ToUpper() == "V")
						{
							double num2 = Convert.ToDouble(attribute);
							if (num2 > this.FcMaxMinValue.fMaxVoltage)
							{
								cScanData.fStart = this.FcMaxMinValue.fMaxVoltage;
							}
							else if (num2 < this.FcMaxMinValue.fMinVoltage)
							{
								cScanData.fStart = this.FcMaxMinValue.fMinVoltage;
							}
							else
							{
								cScanData.fStart = num2;
							}
						}
						else
						{
							double num2 = Convert.ToDouble(attribute);
							if (num2 > this.FcMaxMinValue.fMaxCurrent)
							{
								cScanData.fStart = this.FcMaxMinValue.fMaxCurrent;
							}
							else if (num2 < this.FcMaxMinValue.fMinCurrent)
							{
								cScanData.fStart = this.FcMaxMinValue.fMinCurrent;
							}
							else
							{
								cScanData.fStart = num2;
							}
						}
					}
					attribute = xmlElement.GetAttribute("Stop");
					if (attribute != "")
					{
						if (cScanData.sType.ToUpper() == "V")
						{
							double num2 = Convert.ToDouble(attribute);
							if (num2 > this.FcMaxMinValue.fMaxVoltage)
							{
								cScanData.fStop = this.FcMaxMinValue.fMaxVoltage;
							}
							else if (num2 < this.FcMaxMinValue.fMinVoltage)
							{
								cScanData.fStop = this.FcMaxMinValue.fMinVoltage;
							}
							else
							{
								cScanData.fStop = num2;
							}
						}
						else
						{
							double num2 = Convert.ToDouble(attribute);
							if (num2 > this.FcMaxMinValue.fMaxCurrent)
							{
								cScanData.fStop = this.FcMaxMinValue.fMaxCurrent;
							}
							else if (num2 < this.FcMaxMinValue.fMinCurrent)
							{
								cScanData.fStop = this.FcMaxMinValue.fMinCurrent;
							}
							else
							{
								cScanData.fStop = num2;
							}
						}
					}
					// Step, Delay and Loop are taken as written, with no range check.
					attribute = xmlElement.GetAttribute("Step");
					if (attribute != "")
					{
						cScanData.fStep = Convert.ToDouble(attribute);
					}
					attribute = xmlElement.GetAttribute("Delay");
					if (attribute != "")
					{
						cScanData.fDelay = Convert.ToDouble(attribute);
					}
					attribute = xmlElement.GetAttribute("Loop");
					if (attribute != "")
					{
						cScanData.iLoop = Convert.ToInt32(attribute);
					}
					// The grid row and the list entry are added in the same iteration, so row n of
					// grdScan describes lScanDataList[n]. Both were cleared first to keep that
					// pairing.
					int num3 = this.grdScan.Rows.Add();
					this.grdScan.Rows[num3].Cells[0].Value = cScanData.sType;
					this.grdScan.Rows[num3].Cells[1].Value = cScanData.fStart.ToString();
					this.grdScan.Rows[num3].Cells[2].Value = cScanData.fStop.ToString();
					this.grdScan.Rows[num3].Cells[3].Value = cScanData.fStep.ToString();
					this.grdScan.Rows[num3].Cells[4].Value = cScanData.fDelay.ToString();
					this.grdScan.Rows[num3].Cells[5].Value = cScanData.iLoop.ToString();
					this.FSetParamter.lScanDataList.Add(cScanData);
				}
				XmlNode xmlNode6 = documentElement.SelectSingleNode("Program");
				// Mode 0, 1 and 2 select the Once, Repeat and Custom buttons. Any other number is
				// stored but leaves the radio buttons as they were.
				string attribute2 = ((XmlElement)xmlNode6).GetAttribute("Mode");
				if (attribute2 != "")
				{
					this.FSetParamter.ProgramData.iMode = Convert.ToInt32(attribute2);
					switch (this.FSetParamter.ProgramData.iMode)
					{
					case 0:
						this.rdbRunTimesOnce.Checked = true;
						break;
					case 1:
						this.rdbRunTimesRepeat.Checked = true;
						break;
					case 2:
						this.rdbRunTimesCustom.Checked = true;
						break;
					}
				}
				attribute2 = ((XmlElement)xmlNode6).GetAttribute("LoopCount");
				if (attribute2 != "")
				{
					this.FSetParamter.ProgramData.iLoopCount = Convert.ToInt32(attribute2);
					this.edtRunTimes.Value = this.FSetParamter.ProgramData.iLoopCount;
				}
				childNodes = xmlNode6.ChildNodes;
				this.FSetParamter.ProgramData.lProgramDataList.Clear();
				this.grdProgram.Rows.Clear();
				foreach (XmlNode xmlNode7 in childNodes)
				{
					CProgramListData cProgramListData = new CProgramListData();
					XmlElement xmlElement2 = (XmlElement)xmlNode7;
					attribute2 = xmlElement2.GetAttribute("VValue");
					if (attribute2 != "")
					{
						double num2 = Convert.ToDouble(attribute2);
						if (num2 > this.FcMaxMinValue.fMaxVoltage)
						{
							cProgramListData.fVValue = this.FcMaxMinValue.fMaxVoltage;
						}
						else if (num2 < this.FcMaxMinValue.fMinVoltage)
						{
							cProgramListData.fVValue = this.FcMaxMinValue.fMinVoltage;
						}
						else
						{
							cProgramListData.fVValue = num2;
						}
					}
					attribute2 = xmlElement2.GetAttribute("AValue");
					if (attribute2 != "")
					{
						double num2 = Convert.ToDouble(attribute2);
						if (num2 > this.FcMaxMinValue.fMaxCurrent)
						{
							cProgramListData.fAValue = this.FcMaxMinValue.fMaxCurrent;
						}
						else if (num2 < this.FcMaxMinValue.fMinCurrent)
						{
							cProgramListData.fAValue = this.FcMaxMinValue.fMinCurrent;
						}
						else
						{
							cProgramListData.fAValue = num2;
						}
					}
					attribute2 = xmlElement2.GetAttribute("Delay");
					if (attribute2 != "")
					{
						cProgramListData.fDelay = Convert.ToDouble(attribute2);
					}
					// The step column, cell 0, is not filled here.
					int num3 = this.grdProgram.Rows.Add();
					this.grdProgram.Rows[num3].Cells[1].Value = cProgramListData.fVValue.ToString();
					this.grdProgram.Rows[num3].Cells[2].Value = cProgramListData.fAValue.ToString();
					this.grdProgram.Rows[num3].Cells[3].Value = cProgramListData.fDelay.ToString();
					this.FSetParamter.ProgramData.lProgramDataList.Add(cProgramListData);
				}
				// Runs once, after every row is in both the list and the grid.
				this.SortProgram();
				this.grdGONG.Rows.Clear();
				XmlNode xmlNode8 = documentElement.SelectSingleNode("GONG");
				childNodes = xmlNode8.ChildNodes;
				this.FSetParamter.lGoNGDataList.Clear();
				this.grdGONG.Rows.Clear();
				foreach (XmlNode xmlNode9 in childNodes)
				{
					CGONGData cgongData = new CGONGData();
					XmlElement xmlElement3 = (XmlElement)xmlNode9;
					string attribute3 = xmlElement3.GetAttribute("Mode");
					if (attribute3 != "")
					{
						cgongData.sMode = attribute3;
					}
					attribute3 = xmlElement3.GetAttribute("Setting");
					if (attribute3 != "")
					{
						double num2 = Convert.ToDouble(attribute3);
						// Setting is clamped by Mode, just as Start and Stop follow Type in the
						// scan table. Max and Min are stored unclamped here and only checked by
						// CheckAndEditFormSetValue.
						if (cgongData.sMode.ToUpper() == "V")
						{
							if (num2 > this.FcMaxMinValue.fMaxVoltage)
							{
								cgongData.fSetting = this.FcMaxMinValue.fMaxVoltage;
							}
							else if (num2 < this.FcMaxMinValue.fMinVoltage)
							{
								cgongData.fSetting = this.FcMaxMinValue.fMinVoltage;
							}
							else
							{
								cgongData.fSetting = num2;
							}
						}
						else if (num2 > this.FcMaxMinValue.fMaxCurrent)
						{
							cgongData.fSetting = this.FcMaxMinValue.fMaxCurrent;
						}
						else if (num2 < this.FcMaxMinValue.fMinCurrent)
						{
							cgongData.fSetting = this.FcMaxMinValue.fMinCurrent;
						}
						else
						{
							cgongData.fSetting = num2;
						}
					}
					string attribute4 = xmlElement3.GetAttribute("Type");
					if (attribute4 != "")
					{
						cgongData.sType = attribute4;
					}
					attribute4 = xmlElement3.GetAttribute("Max");
					if (attribute4 != "")
					{
						cgongData.fMax = Convert.ToDouble(attribute4);
					}
					attribute4 = xmlElement3.GetAttribute("Min");
					if (attribute4 != "")
					{
						cgongData.fMin = Convert.ToDouble(attribute4);
					}
					attribute4 = xmlElement3.GetAttribute("Delay");
					if (attribute4 != "")
					{
						cgongData.fDelay = Convert.ToDouble(attribute4);
					}
					int num3 = this.grdGONG.Rows.Add();
					this.grdGONG.Rows[num3].Cells[1].Value = cgongData.sMode;
					this.grdGONG.Rows[num3].Cells[2].Value = cgongData.fSetting.ToString();
					// Every loaded row starts with a measured value of 0 and an empty pass cell,
					// so results from an earlier run are not carried over.
					this.grdGONG.Rows[num3].Cells[3].Value = 0;
					this.grdGONG.Rows[num3].Cells[4].Value = cgongData.sType;
					this.grdGONG.Rows[num3].Cells[5].Value = cgongData.fMax;
					this.grdGONG.Rows[num3].Cells[6].Value = cgongData.fMin;
					this.grdGONG.Rows[num3].Cells[7].Value = cgongData.fDelay;
					this.grdGONG.Rows[num3].Cells[8].Value = "";
					this.FSetParamter.lGoNGDataList.Add(cgongData);
				}
				this.SortGoNG();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Returns the Key/Value table of sLanguage from the language file, or null where the file
		/// lacks that language.
		/// </summary>
		private Dictionary<string, string> ReadUILanguage(string sFileName, string sLanguage)
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(sFileName);
			foreach (XmlElement xmlLanguage in xmlDocument.DocumentElement.SelectNodes("Language"))
			{
				if (xmlLanguage.GetAttribute("Name") != sLanguage)
				{
					continue;
				}
				Dictionary<string, string> languageList = new Dictionary<string, string>();
				foreach (XmlElement xmlItem in xmlLanguage.SelectNodes("Item"))
				{
					languageList[xmlItem.GetAttribute("Key")] = xmlItem.GetAttribute("Value");
				}
				return languageList;
			}
			return null;
		}

		/// <summary>
		/// Captions are replaced only when ReadUILanguage returns a table; null leaves every text
		/// as it was. Unit suffixes such as "(V/A)" and "(S)" are appended untranslated.
		/// </summary>
		public void UpdateUILanguage(string sLanguage)
		{
			try
			{
				// The language file is looked up under Config beside the executable, not in the
				// working directory.
				string text = Application.StartupPath + "\\Config\\Language.xml";
				if (!File.Exists(text))
				{
					MessageBox.Show("Language.xml isn't Exists!");
					return;
				}
				this.FlanguageList = this.ReadUILanguage(text, sLanguage);
				if (this.FlanguageList != null)
				{
					this.btnOnLine.Text = this.FlanguageList["OnLine"];
					this.btnOffLine.Text = this.FlanguageList["OffLine"];
					this.btnClearProtect.Text = this.FlanguageList["ClearProtect"];
					this.btnLoadParamter.Text = this.FlanguageList["LoadParamter"];
					this.btnSaveParamter.Text = this.FlanguageList["SaveParamter"];
					this.lblOutputOn.Text = this.FlanguageList["OutputOn"];
					this.lblOutputOff.Text = this.FlanguageList["OutputOff"];
					this.lblHighRange.Text = this.FlanguageList["HighRange"];
					this.lblLowerRange.Text = this.FlanguageList["LowerRange"];
					this.lblVoltage.Text = this.FlanguageList["Voltage"];
					this.lblCurrent.Text = this.FlanguageList["Current"];
					this.tabFastSet.Text = this.FlanguageList["FastSet"];
					this.grpHotKey.Text = this.FlanguageList["HotKey"];
					this.grpScan.Text = this.FlanguageList["Scan"];
					this.grdScan.Columns[0].HeaderText = this.FlanguageList["Type"];
					this.grdScan.Columns[1].HeaderText = this.FlanguageList["Start"] + "(V/A)";
					this.grdScan.Columns[2].HeaderText = this.FlanguageList["Stop"] + "(V/A)";
					this.grdScan.Columns[3].HeaderText = this.FlanguageList["Step"] + "(V/A)";
					this.grdScan.Columns[4].HeaderText = this.FlanguageList["Delay"] + "(S)";
					this.grdScan.Columns[5].HeaderText = this.FlanguageList["Loop"];
					this.btnScanAdd.Text = this.FlanguageList["Add"];
					this.btnScanDelete.Text = this.FlanguageList["Delete"];
					this.btnScanRun.Text = this.FlanguageList["Run"];
					this.tabProgram.Text = this.FlanguageList["Program"];
					this.grdProgram.Columns[0].HeaderText = this.FlanguageList["Step"];
					this.grdProgram.Columns[1].HeaderText = this.FlanguageList["Voltage"] + "(V)";
					this.grdProgram.Columns[2].HeaderText = this.FlanguageList["Current"] + "(A)";
					this.grdProgram.Columns[3].HeaderText = this.FlanguageList["Delay"] + "(S)";
					this.btnProgramAdd.Text = this.FlanguageList["Add"];
					this.btnProgramDelete.Text = this.FlanguageList["Delete"];
					this.btnProgramInsert.Text = this.FlanguageList["Insert"];
					this.btnProgramImport.Text = this.FlanguageList["Import"];
					this.btnProgramExport.Text = this.FlanguageList["Export"];
					this.btnProgramDownLoad.Text = this.FlanguageList["DownLoad"];
					this.btnProgramRun.Text = this.FlanguageList["Run"];
					this.grpRunTimes.Text = this.FlanguageList["RunTimes"];
					this.rdbRunTimesOnce.Text = this.FlanguageList["Once"];
					this.rdbRunTimesRepeat.Text = this.FlanguageList["Repeat"];
					this.rdbRunTimesCustom.Text = this.FlanguageList["Custom"];
					this.ckxRunSequencefromPC.Text = this.FlanguageList["RunSequencefromPC"];
					this.tabGONG.Text = this.FlanguageList["GONG"];
					this.grdGONG.Columns[0].HeaderText = this.FlanguageList["Step"];
					this.grdGONG.Columns[1].HeaderText = this.FlanguageList["Mode"];
					this.grdGONG.Columns[2].HeaderText = this.FlanguageList["Set"] + "(V/A)";
					this.grdGONG.Columns[3].HeaderText = this.FlanguageList["Measure"] + "(V/A)";
					this.grdGONG.Columns[4].HeaderText = this.FlanguageList["Type"];
					this.grdGONG.Columns[5].HeaderText = this.FlanguageList["Max"] + "(V/A)";
					this.grdGONG.Columns[6].HeaderText = this.FlanguageList["Min"] + "(V/A)";
					this.grdGONG.Columns[7].HeaderText = this.FlanguageList["Delay"] + "(S)";
					this.grdGONG.Columns[8].HeaderText = this.FlanguageList["PASS"];
					this.btnGONGAdd.Text = this.FlanguageList["Add"];
					this.btnGONGDelete.Text = this.FlanguageList["Delete"];
					this.btnGONGInsert.Text = this.FlanguageList["Insert"];
					this.btnGoNGImport.Text = this.FlanguageList["Import"];
					this.btnGoNGExport.Text = this.FlanguageList["Export"];
					this.btnGONGRun.Text = this.FlanguageList["Run"];
					this.popResume.Text = this.FlanguageList["Resume"];
					this.popZoomOut.Text = this.FlanguageList["ZoomOut"];
					this.popZoomIn.Text = this.FlanguageList["ZoomIn"];
					this.popPartialZoom.Text = this.FlanguageList["PartialZoom"];
					this.popCurrentMenuResume.Text = this.FlanguageList["Resume"];
					this.popCurrentMenuZoomOut.Text = this.FlanguageList["ZoomOut"];
					this.popCurrentMenuZoomIn.Text = this.FlanguageList["ZoomIn"];
					this.popCurrentMenuZoomBox.Text = this.FlanguageList["PartialZoom"];
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Does nothing unless btnOffLine is enabled. The worker threads are stopped before the
		/// local-mode command, so none of them can be mid-exchange with the instrument when it
		/// leaves remote control.
		/// </summary>
		public void CloseForm()
		{
			if (!this.btnOffLine.Enabled)
			{
				return;
			}
			this.CloseMeasureDataThread();
			this.CloseScanThread();
			this.CloseProgramThread();
			this.CloseGoNGThread();
			try
			{
				// LockSession serializes instrument calls with any other code waiting on it. Set
				// in finally releases it even if ItePow_LocalMode throws.
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.ItePow_LocalMode(this.FiHardwareAddr);
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}

		public IT6800AForm(int iHardwareAddr, CMeasureData MeasureData)
		{
			this.FbFirstRun = true;
			this.FsDecimalPoint = ".";
			this.FsCSV = ',';
			this.InitializeComponent();
			this.FiHardwareAddr = iHardwareAddr;
			this.FcMeasureData = MeasureData;
			this.FcMaxMinValue = new CMaxMinValue();
			this.FSetParamter = new CSetParamter();
			this.pltVoltage.get_Channel(0).ResetElapsedStartTime();
			this.pltCurrent.get_Channel(0).ResetElapsedStartTime();
			// Each plot channel keeps up to 1048576 (2^20) points in its ring buffer.
			this.pltVoltage.get_Channel(0).RingBufferSize = 1048576;
			this.pltCurrent.get_Channel(0).RingBufferSize = 1048576;
			// Overwrites the "." default set at the top of the constructor with the current
			// culture's separator.
			this.FsDecimalPoint = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
			StringBuilder stringBuilder = new StringBuilder(255);
			IT6800AForm.GetLocaleInfo(2048, 12, stringBuilder, 255);
			string text = stringBuilder.ToString();
			// Only the first character of the returned string is kept as the CSV delimiter.
			this.FsCSV = text[0];
		}

		/// <summary>
		/// Takes the place of kernel32's GetLocaleInfo, which Mono on Linux lacks. The constructor
		/// asks only for the list separator (LCType 12), so that is what it appends, from the
		/// current culture, returning its length.
		/// </summary>
		private static int GetLocaleInfo(int Locale, int LCType, StringBuilder lpLCData, int cchData)
		{
			string sListSeparator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
			lpLCData.Append(sListSeparator);
			return sListSeparator.Length;
		}

		/// <summary>
		/// Returns false when either the remote-mode call or the *IDN? query returns 0 or throws.
		/// Both calls run, so the instrument is put in remote mode even when the query then fails.
		/// The reply buffer is not read afterwards.
		/// </summary>
		private bool IsCommunicationSuccess()
		{
			bool flag = true;
			try
			{
				byte[] array = new byte[255];
				if (IteVirtualLayerClass.ItePow_RemoteMode(this.FiHardwareAddr) == 0)
				{
					flag = false;
				}
				if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "*IDN?", array) == 0)
				{
					flag = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				flag = false;
			}
			return flag;
		}

		/// <summary>
		/// Clamps the values typed into the grids. The limit is written back as a double only when
		/// a cell is out of range; in-range text is left exactly as typed.
		/// </summary>
		private void CheckAndEditFormSetValue()
		{
			string text = "";
			double num = 0.0;
			// Any exception, such as a cell whose Value is null or text that is not a number,
			// lands in the empty catch and ends the pass, so later rows stay unchecked.
			try
			{
				for (int i = 0; i < 6; i++)
				{
					if (this.FSetParamter.fHotKeyV[i] > this.FcMaxMinValue.fMaxVoltage)
					{
						this.FSetParamter.fHotKeyV[i] = this.FcMaxMinValue.fMaxVoltage;
					}
					else if (this.FSetParamter.fHotKeyV[i] < this.FcMaxMinValue.fMinVoltage)
					{
						this.FSetParamter.fHotKeyV[i] = this.FcMaxMinValue.fMinVoltage;
					}
					if (this.FSetParamter.fHotKeyA[i] > this.FcMaxMinValue.fMaxCurrent)
					{
						this.FSetParamter.fHotKeyA[i] = this.FcMaxMinValue.fMaxCurrent;
					}
					else if (this.FSetParamter.fHotKeyA[i] < this.FcMaxMinValue.fMinCurrent)
					{
						this.FSetParamter.fHotKeyA[i] = this.FcMaxMinValue.fMinCurrent;
					}
					string text2 = string.Format("{0:F3}V/{1:F4}A", this.FSetParamter.fHotKeyV[i], this.FSetParamter.fHotKeyA[i]);
					int num2 = i;
					switch (num2)
					{
					case 0:
						this.btnHotKey1.Text = text2;
						break;
					case 1:
						this.btnHotKey2.Text = text2;
						break;
					case 2:
						this.btnHotKey3.Text = text2;
						break;
					case 3:
						this.btnHotKey4.Text = text2;
						break;
					}
				}
				if (this.grdScan.RowCount > 0)
				{
					for (int i = 0; i < this.grdScan.RowCount; i++)
					{
						string text3 = this.grdScan.Rows[i].Cells[0].Value.ToString();
						// The type compare here is exact and case-sensitive, unlike the load path,
						// which uses ToUpper. Rows holding "v", "i" or any other text are not
						// clamped.
						if (text3 == "I")
						{
							text = this.grdScan.Rows[i].Cells[1].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdScan.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (num < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdScan.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
							text = this.grdScan.Rows[i].Cells[2].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdScan.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (num < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdScan.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
						}
						else if (text3 == "V")
						{
							text = this.grdScan.Rows[i].Cells[1].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdScan.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (num < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdScan.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
							text = this.grdScan.Rows[i].Cells[2].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdScan.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (num < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdScan.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
						}
					}
				}
				if (this.grdProgram.RowCount > 0)
				{
					for (int i = 0; i < this.grdProgram.RowCount; i++)
					{
						text = this.grdProgram.Rows[i].Cells[1].Value.ToString().Trim();
						if (text != "")
						{
							num = Convert.ToDouble(text);
							if (num > this.FcMaxMinValue.fMaxVoltage)
							{
								this.grdProgram.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMaxVoltage;
							}
							else if (num < this.FcMaxMinValue.fMinVoltage)
							{
								this.grdProgram.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMinVoltage;
							}
						}
						text = this.grdProgram.Rows[i].Cells[2].Value.ToString().Trim();
						if (text != "")
						{
							num = Convert.ToDouble(text);
							if (num > this.FcMaxMinValue.fMaxCurrent)
							{
								this.grdProgram.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxCurrent;
							}
							else if (num < this.FcMaxMinValue.fMinCurrent)
							{
								this.grdProgram.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinCurrent;
							}
						}
					}
				}
				if (this.grdGONG.RowCount > 0)
				{
					for (int i = 0; i < this.grdGONG.RowCount; i++)
					{
						string text4 = this.grdGONG.Rows[i].Cells[1].Value.ToString();
						if (text4 == "I")
						{
							text = this.grdGONG.Rows[i].Cells[2].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdGONG.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (num < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdGONG.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
						}
						else if (text4 == "V")
						{
							text = this.grdGONG.Rows[i].Cells[2].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdGONG.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (num < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdGONG.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
						}
						// Max and Min follow the Type column, not Mode, so one row can set a
						// voltage and judge a current.
						text4 = this.grdGONG.Rows[i].Cells[4].Value.ToString();
						if (text4 == "I")
						{
							text = this.grdGONG.Rows[i].Cells[5].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdGONG.Rows[i].Cells[5].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (num < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdGONG.Rows[i].Cells[5].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
							text = this.grdGONG.Rows[i].Cells[6].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdGONG.Rows[i].Cells[6].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (num < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdGONG.Rows[i].Cells[6].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
						}
						else if (text4 == "V")
						{
							text = this.grdGONG.Rows[i].Cells[5].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdGONG.Rows[i].Cells[5].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (num < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdGONG.Rows[i].Cells[5].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
							text = this.grdGONG.Rows[i].Cells[6].Value.ToString().Trim();
							if (text != "")
							{
								num = Convert.ToDouble(text);
								if (num > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdGONG.Rows[i].Cells[6].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (num < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdGONG.Rows[i].Cells[6].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
						}
					}
				}
			}
			catch
			{
			}
		}
	}
}
