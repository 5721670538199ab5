/*
 * Sets up the IT6800A instrument window and fills it from files. The constructor reads the
 * culture's separators and sizes the plot buffers. LoadXMLToParamter reads a saved parameter XML
 * into both the FSetParamter model and the hot-key buttons and the Scan, Program and GoNG grids,
 * and UpdateUILanguage relabels controls from Config\Language.xml. Voltage and current values are
 * clamped to the FcMaxMinValue limits on load and again by CheckAndEditFormSetValue, which edits
 * grid cells only. IsCommunicationSuccess and CloseForm talk to the instrument at FiHardwareAddr
 * through IteVirtualLayerClass, and CloseForm stops the worker threads before it takes
 * GlobalVariable.LockSession and returns the instrument to local mode.
 */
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
		/// <summary>
		/// Instrument address passed to every IteVirtualLayerClass call in this file.
		/// </summary>
		private int FiHardwareAddr;
		/// <summary>
		/// Measurement holder handed in by the constructor's caller and kept as given.
		/// </summary>
		private CMeasureData FcMeasureData;
		/// <summary>
		/// Voltage and current limits that every clamp in this file tests against; the constructor
		/// creates it with its default values.
		/// </summary>
		private CMaxMinValue FcMaxMinValue;
		/// <summary>
		/// Model behind the hot-key buttons and the Scan, Program and GoNG grids. LoadXMLToParamter
		/// fills a list item and a grid row together, so list index i matches grid row i after a
		/// load.
		/// </summary>
		private CSetParamter FSetParamter;
		/// <summary>
		/// Current UI text table. It is null after UpdateUILanguage is asked for a language the
		/// file lacks.
		/// </summary>
		private Dictionary<string, string> FlanguageList;
		// Set while the code itself moves a knob or switch, so that their events write nothing
		// back to the instrument.
		private bool FbFirstRun;
		// Set by a knob's key press, so that its next position change is sent once.
		private bool FbKeyChangePosition;
		/// <summary>
		/// Culture decimal separator: "." until the constructor reads the current culture, for
		/// example "," under de-DE.
		/// </summary>
		private string FsDecimalPoint;
		/// <summary>
		/// First character of the culture's list separator, for example ',' under en-US and ';'
		/// under de-DE.
		/// </summary>
		private char FsCSV;
		/// <summary>
		/// Worker threads for scan, program, GoNG and measurement. CloseForm stops all four through
		/// its Close...Thread calls before it sends local mode.
		/// </summary>
		private Thread FScanThread;
		private Thread FProgramThread;
		private Thread FGONGThread;
		private Thread FMeasureDataThread;

		/// <summary>
		/// Replaces hot keys, scan steps, program steps and GoNG steps with the contents of a
		/// ParamterData XML file, clamping voltages and currents to FcMaxMinValue. Sections are
		/// applied in file order, so a failure part way keeps the sections already read.
		/// </summary>
		private void LoadXMLToParamter(string sFileName)
		{
			// A missing file returns at once, with no message and nothing changed.
			if (!File.Exists(sFileName))
			{
				return;
			}
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no resolver, external DTDs and entities referenced by the file are not
				// fetched.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(sFileName);
				// SelectSingleNode gives null for a missing section, and the member access that
				// follows then throws NullReferenceException, which the catch below shows.
				XmlNode root = xmlDocument.SelectSingleNode("ParamterData");
				XmlNode nodeHotKey = root.SelectSingleNode("HotKey");
				XmlNode nodeValues = nodeHotKey.SelectSingleNode("V");
				XmlNodeList childNodes = nodeValues.ChildNodes;
				// iIndex advances only on a non-empty Value, so blanks leave no gap: Values "5",
				// "", "12" fill slots 0 and 1 with 5 and 12.
				int iIndex = 0;
				foreach (XmlNode node in childNodes)
				{
					// A non-element child such as an XML comment fails this cast with
					// InvalidCastException, which ends the load through the catch below.
					XmlElement element = (XmlElement)node;
					string attribute = element.GetAttribute("Value");
					if (attribute != "")
					{
						double fValue = Convert.ToDouble(attribute);
						// Example: with fMaxVoltage 60, a Value of 80 is stored as 60, and a value
						// below fMinVoltage is stored as fMinVoltage.
						if (fValue > this.FcMaxMinValue.fMaxVoltage)
						{
							this.FSetParamter.fHotKeyV[iIndex++] = this.FcMaxMinValue.fMaxVoltage;
						}
						else if (fValue < this.FcMaxMinValue.fMinVoltage)
						{
							this.FSetParamter.fHotKeyV[iIndex++] = this.FcMaxMinValue.fMinVoltage;
						}
						else
						{
							this.FSetParamter.fHotKeyV[iIndex++] = fValue;
						}
					}
				}
				// Same pass for currents into fHotKeyA, with its own index restarting at 0 and
				// clamped to the current limits.
				nodeValues = nodeHotKey.SelectSingleNode("A");
				childNodes = nodeValues.ChildNodes;
				iIndex = 0;
				foreach (XmlNode node in childNodes)
				{
					XmlElement element = (XmlElement)node;
					string attribute = element.GetAttribute("Value");
					if (attribute != "")
					{
						double fValue = Convert.ToDouble(attribute);
						if (fValue > this.FcMaxMinValue.fMaxCurrent)
						{
							this.FSetParamter.fHotKeyA[iIndex++] = this.FcMaxMinValue.fMaxCurrent;
						}
						else if (fValue < this.FcMaxMinValue.fMinCurrent)
						{
							this.FSetParamter.fHotKeyA[iIndex++] = this.FcMaxMinValue.fMinCurrent;
						}
						else
						{
							this.FSetParamter.fHotKeyA[iIndex++] = fValue;
						}
					}
				}
				// Re-clamps the first four slots, including any the file did not supply, and
				// writes button captions. Example: 12 and 1.5 give "12.000V/1.5000A", with the
				// current culture's decimal separator.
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
					string sHotKeyText = string.Format("{0:F3}V/{1:F4}A", this.FSetParamter.fHotKeyV[i], this.FSetParamter.fHotKeyA[i]);
					switch (i)
					{
					case 0:
						this.btnHotKey1.Text = sHotKeyText;
						break;
					case 1:
						this.btnHotKey2.Text = sHotKeyText;
						break;
					case 2:
						this.btnHotKey3.Text = sHotKeyText;
						break;
					case 3:
						this.btnHotKey4.Text = sHotKeyText;
						break;
					}
				}
				XmlNode nodeScan = root.SelectSingleNode("Scan");
				childNodes = nodeScan.ChildNodes;
				// List and grid are cleared together, so the file's steps replace the old ones
				// rather than adding to them.
				this.FSetParamter.lScanDataList.Clear();
				this.grdScan.Rows.Clear();
				foreach (XmlNode node in childNodes)
				{
					CScanData cScanData = new CScanData();
					XmlElement element = (XmlElement)node;
					string attribute = element.GetAttribute("Type");
					if (attribute != "")
					{
						// Type is stored as written. The range checks below upper-case it, so "v"
						// and "V" both take voltage limits and any other type takes current
						// limits.
						cScanData.sType = attribute;
					}
					attribute = element.GetAttribute("Start");
					if (attribute != "")
					{
						if (cScanData.sType.ToUpper() == "V")
						{
							double fValue = Convert.ToDouble(attribute);
							if (fValue > this.FcMaxMinValue.fMaxVoltage)
							{
								cScanData.fStart = this.FcMaxMinValue.fMaxVoltage;
							}
							else if (fValue < this.FcMaxMinValue.fMinVoltage)
							{
								cScanData.fStart = this.FcMaxMinValue.fMinVoltage;
							}
							else
							{
								cScanData.fStart = fValue;
							}
						}
						else
						{
							double fValue = Convert.ToDouble(attribute);
							if (fValue > this.FcMaxMinValue.fMaxCurrent)
							{
								cScanData.fStart = this.FcMaxMinValue.fMaxCurrent;
							}
							else if (fValue < this.FcMaxMinValue.fMinCurrent)
							{
								cScanData.fStart = this.FcMaxMinValue.fMinCurrent;
							}
							else
							{
								cScanData.fStart = fValue;
							}
						}
					}
					attribute = element.GetAttribute("Stop");
					if (attribute != "")
					{
						if (cScanData.sType.ToUpper() == "V")
						{
							double fValue = Convert.ToDouble(attribute);
							if (fValue > this.FcMaxMinValue.fMaxVoltage)
							{
								cScanData.fStop = this.FcMaxMinValue.fMaxVoltage;
							}
							else if (fValue < this.FcMaxMinValue.fMinVoltage)
							{
								cScanData.fStop = this.FcMaxMinValue.fMinVoltage;
							}
							else
							{
								cScanData.fStop = fValue;
							}
						}
						else
						{
							double fValue = Convert.ToDouble(attribute);
							if (fValue > this.FcMaxMinValue.fMaxCurrent)
							{
								cScanData.fStop = this.FcMaxMinValue.fMaxCurrent;
							}
							else if (fValue < this.FcMaxMinValue.fMinCurrent)
							{
								cScanData.fStop = this.FcMaxMinValue.fMinCurrent;
							}
							else
							{
								cScanData.fStop = fValue;
							}
						}
					}
					// Step, Delay and Loop are stored without any range check.
					attribute = element.GetAttribute("Step");
					if (attribute != "")
					{
						cScanData.fStep = Convert.ToDouble(attribute);
					}
					attribute = element.GetAttribute("Delay");
					if (attribute != "")
					{
						cScanData.fDelay = Convert.ToDouble(attribute);
					}
					attribute = element.GetAttribute("Loop");
					if (attribute != "")
					{
						cScanData.iLoop = Convert.ToInt32(attribute);
					}
					// Cells hold type, start, stop, step, delay and loop as strings made by
					// ToString under the current culture.
					int iRow = this.grdScan.Rows.Add();
					this.grdScan.Rows[iRow].Cells[0].Value = cScanData.sType;
					this.grdScan.Rows[iRow].Cells[1].Value = cScanData.fStart.ToString();
					this.grdScan.Rows[iRow].Cells[2].Value = cScanData.fStop.ToString();
					this.grdScan.Rows[iRow].Cells[3].Value = cScanData.fStep.ToString();
					this.grdScan.Rows[iRow].Cells[4].Value = cScanData.fDelay.ToString();
					this.grdScan.Rows[iRow].Cells[5].Value = cScanData.iLoop.ToString();
					this.FSetParamter.lScanDataList.Add(cScanData);
				}
				XmlElement nodeProgram = (XmlElement)root.SelectSingleNode("Program");
				// Mode 0, 1 and 2 select the Once, Repeat and Custom radio buttons. Any other
				// number is stored, but no radio button changes.
				string programAttribute = nodeProgram.GetAttribute("Mode");
				if (programAttribute != "")
				{
					this.FSetParamter.ProgramData.iMode = Convert.ToInt32(programAttribute);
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
				programAttribute = nodeProgram.GetAttribute("LoopCount");
				if (programAttribute != "")
				{
					this.FSetParamter.ProgramData.iLoopCount = Convert.ToInt32(programAttribute);
					// The loop count is shown in edtRunTimes as well as stored in ProgramData.
					this.edtRunTimes.Value = this.FSetParamter.ProgramData.iLoopCount;
				}
				childNodes = nodeProgram.ChildNodes;
				// The step list and its grid are reset together, as for the scan section.
				this.FSetParamter.ProgramData.lProgramDataList.Clear();
				this.grdProgram.Rows.Clear();
				foreach (XmlNode node in childNodes)
				{
					CProgramListData cProgramListData = new CProgramListData();
					XmlElement element = (XmlElement)node;
					programAttribute = element.GetAttribute("VValue");
					if (programAttribute != "")
					{
						double fValue = Convert.ToDouble(programAttribute);
						if (fValue > this.FcMaxMinValue.fMaxVoltage)
						{
							cProgramListData.fVValue = this.FcMaxMinValue.fMaxVoltage;
						}
						else if (fValue < this.FcMaxMinValue.fMinVoltage)
						{
							cProgramListData.fVValue = this.FcMaxMinValue.fMinVoltage;
						}
						else
						{
							cProgramListData.fVValue = fValue;
						}
					}
					programAttribute = element.GetAttribute("AValue");
					if (programAttribute != "")
					{
						double fValue = Convert.ToDouble(programAttribute);
						if (fValue > this.FcMaxMinValue.fMaxCurrent)
						{
							cProgramListData.fAValue = this.FcMaxMinValue.fMaxCurrent;
						}
						else if (fValue < this.FcMaxMinValue.fMinCurrent)
						{
							cProgramListData.fAValue = this.FcMaxMinValue.fMinCurrent;
						}
						else
						{
							cProgramListData.fAValue = fValue;
						}
					}
					programAttribute = element.GetAttribute("Delay");
					if (programAttribute != "")
					{
						cProgramListData.fDelay = Convert.ToDouble(programAttribute);
					}
					// Column 0 of the program grid is not set here; only voltage, current and
					// delay are filled.
					int iRow = this.grdProgram.Rows.Add();
					this.grdProgram.Rows[iRow].Cells[1].Value = cProgramListData.fVValue.ToString();
					this.grdProgram.Rows[iRow].Cells[2].Value = cProgramListData.fAValue.ToString();
					this.grdProgram.Rows[iRow].Cells[3].Value = cProgramListData.fDelay.ToString();
					this.FSetParamter.ProgramData.lProgramDataList.Add(cProgramListData);
				}
				// SortProgram runs only after every program row has been added.
				this.SortProgram();
				// The GoNG grid is cleared before its node is looked up. If the GONG section is
				// missing, the grid ends empty while lGoNGDataList keeps its old items.
				this.grdGONG.Rows.Clear();
				XmlNode nodeGONG = root.SelectSingleNode("GONG");
				childNodes = nodeGONG.ChildNodes;
				this.FSetParamter.lGoNGDataList.Clear();
				foreach (XmlNode node in childNodes)
				{
					CGONGData cGONGData = new CGONGData();
					XmlElement element = (XmlElement)node;
					string attribute = element.GetAttribute("Mode");
					if (attribute != "")
					{
						cGONGData.sMode = attribute;
					}
					attribute = element.GetAttribute("Setting");
					if (attribute != "")
					{
						double fValue = Convert.ToDouble(attribute);
						// The Setting is clamped by voltage limits when Mode upper-cases to "V",
						// otherwise by current limits.
						if (cGONGData.sMode.ToUpper() == "V")
						{
							if (fValue > this.FcMaxMinValue.fMaxVoltage)
							{
								cGONGData.fSetting = this.FcMaxMinValue.fMaxVoltage;
							}
							else if (fValue < this.FcMaxMinValue.fMinVoltage)
							{
								cGONGData.fSetting = this.FcMaxMinValue.fMinVoltage;
							}
							else
							{
								cGONGData.fSetting = fValue;
							}
						}
						else if (fValue > this.FcMaxMinValue.fMaxCurrent)
						{
							cGONGData.fSetting = this.FcMaxMinValue.fMaxCurrent;
						}
						else if (fValue < this.FcMaxMinValue.fMinCurrent)
						{
							cGONGData.fSetting = this.FcMaxMinValue.fMinCurrent;
						}
						else
						{
							cGONGData.fSetting = fValue;
						}
					}
					attribute = element.GetAttribute("Type");
					if (attribute != "")
					{
						cGONGData.sType = attribute;
					}
					// Max, Min and Delay are stored unclamped here; CheckAndEditFormSetValue later
					// clamps the Max and Min cells by their Type.
					attribute = element.GetAttribute("Max");
					if (attribute != "")
					{
						cGONGData.fMax = Convert.ToDouble(attribute);
					}
					attribute = element.GetAttribute("Min");
					if (attribute != "")
					{
						cGONGData.fMin = Convert.ToDouble(attribute);
					}
					attribute = element.GetAttribute("Delay");
					if (attribute != "")
					{
						cGONGData.fDelay = Convert.ToDouble(attribute);
					}
					int iRow = this.grdGONG.Rows.Add();
					this.grdGONG.Rows[iRow].Cells[1].Value = cGONGData.sMode;
					this.grdGONG.Rows[iRow].Cells[2].Value = cGONGData.fSetting.ToString();
					// Measure starts at 0 and PASS starts empty for every loaded step. Max, Min
					// and Delay go in as doubles, unlike the string cells before them.
					this.grdGONG.Rows[iRow].Cells[3].Value = 0;
					this.grdGONG.Rows[iRow].Cells[4].Value = cGONGData.sType;
					this.grdGONG.Rows[iRow].Cells[5].Value = cGONGData.fMax;
					this.grdGONG.Rows[iRow].Cells[6].Value = cGONGData.fMin;
					this.grdGONG.Rows[iRow].Cells[7].Value = cGONGData.fDelay;
					this.grdGONG.Rows[iRow].Cells[8].Value = "";
					this.FSetParamter.lGoNGDataList.Add(cGONGData);
				}
				// SortGoNG runs only after every GoNG row has been added.
				this.SortGoNG();
			}
			catch (Exception ex)
			{
				// Any error shows its message, and every section applied before the failure stays
				// in the model and grids.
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
			// Load errors are not caught here; they reach the caller, and UpdateUILanguage catches
			// them.
			xmlDocument.Load(sFileName);
			// Only the first Language element whose Name matches is read; later ones with the same
			// name are ignored.
			foreach (XmlElement xmlLanguage in xmlDocument.DocumentElement.SelectNodes("Language"))
			{
				if (xmlLanguage.GetAttribute("Name") != sLanguage)
				{
					continue;
				}
				Dictionary<string, string> languageList = new Dictionary<string, string>();
				foreach (XmlElement xmlItem in xmlLanguage.SelectNodes("Item"))
				{
					// A repeated Key keeps its last Value, and an Item without a Key attribute is
					// stored under the key "".
					languageList[xmlItem.GetAttribute("Key")] = xmlItem.GetAttribute("Value");
				}
				return languageList;
			}
			return null;
		}

		/// <summary>
		/// Loads the named language from Config\Language.xml under the application folder and sets
		/// the captions of buttons, labels, tabs, grid headers and chart menu items from it.
		/// </summary>
		public void UpdateUILanguage(string sLanguage)
		{
			try
			{
				string sFileName = Application.StartupPath + "\\Config\\Language.xml";
				// When the file is missing, a message is shown and FlanguageList and every caption
				// stay as they were.
				if (!File.Exists(sFileName))
				{
					MessageBox.Show("Language.xml isn't Exists!");
					return;
				}
				// A language the file lacks leaves FlanguageList null, so no caption changes.
				this.FlanguageList = this.ReadUILanguage(sFileName, sLanguage);
				if (this.FlanguageList != null)
				{
					// Every key below must be present. The first missing one throws
					// KeyNotFoundException, which the catch reports, and captions set before it
					// keep their new text.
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
					// Units are appended to the translated text, for example "(V/A)" on scan
					// start, stop and step and "(S)" on delay.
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
					// Both chart context menus get the same four captions: Resume, ZoomOut, ZoomIn
					// and PartialZoom.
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
		/// Stops work and hands the instrument back to front-panel control, but only while
		/// btnOffLine is enabled; otherwise it does nothing.
		/// </summary>
		public void CloseForm()
		{
			if (!this.btnOffLine.Enabled)
			{
				return;
			}
			// All four worker threads are stopped before the local-mode command is sent.
			this.CloseMeasureDataThread();
			this.CloseScanThread();
			this.CloseProgramThread();
			this.CloseGoNGThread();
			try
			{
				// LockSession is held for the single local-mode call, and finally releases it even
				// if that call throws.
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
			// FbFirstRun is set before InitializeComponent, so control events fired while the
			// designer code sets initial values write nothing to the instrument.
			this.FbFirstRun = true;
			this.FsDecimalPoint = ".";
			this.FsCSV = ',';
			this.InitializeComponent();
			this.FiHardwareAddr = iHardwareAddr;
			this.FcMeasureData = MeasureData;
			this.FcMaxMinValue = new CMaxMinValue();
			this.FSetParamter = new CSetParamter();
			// Both plot channels restart their elapsed-time base and hold up to 1048576 points
			// each.
			this.pltVoltage.get_Channel(0).ResetElapsedStartTime();
			this.pltCurrent.get_Channel(0).ResetElapsedStartTime();
			this.pltVoltage.get_Channel(0).RingBufferSize = 1048576;
			this.pltCurrent.get_Channel(0).RingBufferSize = 1048576;
			// The defaults "." and ',' set above are replaced here from the current culture.
			this.FsDecimalPoint = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
			StringBuilder stringBuilder = new StringBuilder(255);
			// This calls the local GetLocaleInfo below, which ignores the locale, type and size
			// arguments and appends the current culture's list separator to the fresh builder.
			IT6800AForm.GetLocaleInfo(2048, 12, stringBuilder, 255);
			string sListSeparator = stringBuilder.ToString();
			// Only the first character is kept, so a multi-character separator is cut to one and
			// an empty one throws IndexOutOfRangeException.
			this.FsCSV = sListSeparator[0];
		}

		/// <summary>
		/// Takes the place of kernel32's GetLocaleInfo, which Mono on Linux lacks. The constructor
		/// asks only for the list separator (LCType 12), so that is what it appends, from the
		/// current culture, returning its length.
		/// </summary>
		private static int GetLocaleInfo(int Locale, int LCType, StringBuilder lpLCData, int cchData)
		{
			// Locale, LCType and cchData are not read. Because the text is appended, the caller's
			// builder must start empty to hold only the separator.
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
			bool bSuccess = true;
			try
			{
				// The 255-byte buffer receives the *IDN? reply.
				byte[] cReadData = new byte[255];
				if (IteVirtualLayerClass.ItePow_RemoteMode(this.FiHardwareAddr) == 0)
				{
					bSuccess = false;
				}
				if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "*IDN?", cReadData) == 0)
				{
					bSuccess = false;
				}
			}
			catch (Exception ex)
			{
				// An exception from either call shows its message and counts as failure.
				MessageBox.Show(ex.Message);
				bSuccess = false;
			}
			return bSuccess;
		}

		/// <summary>
		/// Clamps values already in memory: hot-key slots 0 to 5 in FSetParamter, and grid cells of
		/// the Scan, Program and GoNG grids. The lists behind the grids are not changed.
		/// </summary>
		private void CheckAndEditFormSetValue()
		{
			string sValue = "";
			double fValue = 0.0;
			// Any failure ends the pass silently, leaving later rows unchecked: a null cell Value
			// gives NullReferenceException, and unparsable text gives FormatException.
			try
			{
				// Six slots are clamped, but only slots 0 to 3 have a button, so slots 4 and 5
				// change in the model only.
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
					string sHotKeyText = string.Format("{0:F3}V/{1:F4}A", this.FSetParamter.fHotKeyV[i], this.FSetParamter.fHotKeyA[i]);
					switch (i)
					{
					case 0:
						this.btnHotKey1.Text = sHotKeyText;
						break;
					case 1:
						this.btnHotKey2.Text = sHotKeyText;
						break;
					case 2:
						this.btnHotKey3.Text = sHotKeyText;
						break;
					case 3:
						this.btnHotKey4.Text = sHotKeyText;
						break;
					}
				}
				// Only the exact types "I" and "V" are checked; a row with any other type text,
				// including lowercase, is left as it is.
				if (this.grdScan.RowCount > 0)
				{
					for (int i = 0; i < this.grdScan.RowCount; i++)
					{
						string sScanType = this.grdScan.Rows[i].Cells[0].Value.ToString();
						if (sScanType == "I")
						{
							sValue = this.grdScan.Rows[i].Cells[1].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxCurrent)
								{
									// A clamped value is written back as a double rather than a
									// string. Example: with fMaxCurrent 10, a start of "12"
									// becomes 10.
									this.grdScan.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (fValue < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdScan.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
							sValue = this.grdScan.Rows[i].Cells[2].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdScan.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (fValue < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdScan.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
						}
						else if (sScanType == "V")
						{
							sValue = this.grdScan.Rows[i].Cells[1].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdScan.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (fValue < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdScan.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
							sValue = this.grdScan.Rows[i].Cells[2].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdScan.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (fValue < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdScan.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
						}
					}
				}
				// Program rows hold a voltage in cell 1 and a current in cell 2, so they are
				// clamped without any type check.
				if (this.grdProgram.RowCount > 0)
				{
					for (int i = 0; i < this.grdProgram.RowCount; i++)
					{
						sValue = this.grdProgram.Rows[i].Cells[1].Value.ToString().Trim();
						if (sValue != "")
						{
							fValue = Convert.ToDouble(sValue);
							if (fValue > this.FcMaxMinValue.fMaxVoltage)
							{
								this.grdProgram.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMaxVoltage;
							}
							else if (fValue < this.FcMaxMinValue.fMinVoltage)
							{
								this.grdProgram.Rows[i].Cells[1].Value = this.FcMaxMinValue.fMinVoltage;
							}
						}
						sValue = this.grdProgram.Rows[i].Cells[2].Value.ToString().Trim();
						if (sValue != "")
						{
							fValue = Convert.ToDouble(sValue);
							if (fValue > this.FcMaxMinValue.fMaxCurrent)
							{
								this.grdProgram.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxCurrent;
							}
							else if (fValue < this.FcMaxMinValue.fMinCurrent)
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
						// In GoNG rows, Mode in cell 1 picks the limits for Setting in cell 2.
						string sMode = this.grdGONG.Rows[i].Cells[1].Value.ToString();
						if (sMode == "I")
						{
							sValue = this.grdGONG.Rows[i].Cells[2].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdGONG.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (fValue < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdGONG.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
						}
						else if (sMode == "V")
						{
							sValue = this.grdGONG.Rows[i].Cells[2].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdGONG.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (fValue < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdGONG.Rows[i].Cells[2].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
						}
						// Type in cell 4 picks the limits for Max in cell 5 and Min in cell 6.
						string sType = this.grdGONG.Rows[i].Cells[4].Value.ToString();
						if (sType == "I")
						{
							sValue = this.grdGONG.Rows[i].Cells[5].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdGONG.Rows[i].Cells[5].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (fValue < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdGONG.Rows[i].Cells[5].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
							sValue = this.grdGONG.Rows[i].Cells[6].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxCurrent)
								{
									this.grdGONG.Rows[i].Cells[6].Value = this.FcMaxMinValue.fMaxCurrent;
								}
								else if (fValue < this.FcMaxMinValue.fMinCurrent)
								{
									this.grdGONG.Rows[i].Cells[6].Value = this.FcMaxMinValue.fMinCurrent;
								}
							}
						}
						else if (sType == "V")
						{
							sValue = this.grdGONG.Rows[i].Cells[5].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdGONG.Rows[i].Cells[5].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (fValue < this.FcMaxMinValue.fMinVoltage)
								{
									this.grdGONG.Rows[i].Cells[5].Value = this.FcMaxMinValue.fMinVoltage;
								}
							}
							sValue = this.grdGONG.Rows[i].Cells[6].Value.ToString().Trim();
							if (sValue != "")
							{
								fValue = Convert.ToDouble(sValue);
								if (fValue > this.FcMaxMinValue.fMaxVoltage)
								{
									this.grdGONG.Rows[i].Cells[6].Value = this.FcMaxMinValue.fMaxVoltage;
								}
								else if (fValue < this.FcMaxMinValue.fMinVoltage)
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
