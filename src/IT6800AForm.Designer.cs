using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using IT9000InterfaceDll;
using System.Media;
using DevComponents.DotNetBar;
 


namespace IT6800A
{
	public partial class IT6800AForm : Form
	{
		/// <summary>
		/// Builds the layout with every panel and toolbar button disabled except OnLine.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IT6800AForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
			this.barToolBar = new DevComponents.DotNetBar.Bar();
			this.btnOnLine = new DevComponents.DotNetBar.ButtonItem();
			this.btnOffLine = new DevComponents.DotNetBar.ButtonItem();
			this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
			this.btnClearProtect = new DevComponents.DotNetBar.ButtonItem();
			this.btnLoadParamter = new DevComponents.DotNetBar.ButtonItem();
			this.btnSaveParamter = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
			this.panelFastSet = new System.Windows.Forms.Panel();
			this.SuperTabControl = new DevComponents.DotNetBar.SuperTabControl();
			this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.grdGONG = new System.Windows.Forms.DataGridView();
			this.colGoNGStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGoNGMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colGoNGSet = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colGoNGMeasure = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colGoNGMax = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colGoNGMin = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colGoNGDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colGoNGPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel16 = new System.Windows.Forms.Panel();
			this.btnGoNGExport = new System.Windows.Forms.Button();
			this.btnGoNGImport = new System.Windows.Forms.Button();
			this.btnGONGInsert = new System.Windows.Forms.Button();
			this.btnGONGDelete = new System.Windows.Forms.Button();
			this.btnGONGAdd = new System.Windows.Forms.Button();
			this.btnGONGRun = new DevComponents.DotNetBar.ButtonX();
			this.tabGONG = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.panel15 = new System.Windows.Forms.Panel();
			this.grdProgram = new System.Windows.Forms.DataGridView();
			this.colStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colProgramSetVValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colProgramSetAValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colDelayValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.panel14 = new System.Windows.Forms.Panel();
			this.btnProgramExport = new System.Windows.Forms.Button();
			this.btnProgramImport = new System.Windows.Forms.Button();
			this.btnProgramRun = new DevComponents.DotNetBar.ButtonX();
			this.ckxRunSequencefromPC = new System.Windows.Forms.CheckBox();
			this.btnProgramDownLoad = new System.Windows.Forms.Button();
			this.btnProgramInsert = new System.Windows.Forms.Button();
			this.btnProgramDelete = new System.Windows.Forms.Button();
			this.btnProgramAdd = new System.Windows.Forms.Button();
			this.grpRunTimes = new System.Windows.Forms.GroupBox();
			this.lblProgramRunCount = new System.Windows.Forms.Label();
			this.edtRunTimes = new AxisDigitalLibrary.AxiIntegerOutputX();
			this.rdbRunTimesCustom = new System.Windows.Forms.RadioButton();
			this.rdbRunTimesRepeat = new System.Windows.Forms.RadioButton();
			this.rdbRunTimesOnce = new System.Windows.Forms.RadioButton();
			this.tabProgram = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.grpScan = new System.Windows.Forms.GroupBox();
			this.panel13 = new System.Windows.Forms.Panel();
			this.grdScan = new System.Windows.Forms.DataGridView();
			this.colScanType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colScanStart = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colScanStop = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colScanStep = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colScanDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colLoop = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
			this.panel11 = new System.Windows.Forms.Panel();
			this.btnScanRun = new DevComponents.DotNetBar.ButtonX();
			this.btnScanDelete = new System.Windows.Forms.Button();
			this.btnScanAdd = new System.Windows.Forms.Button();
			this.panel8 = new System.Windows.Forms.Panel();
			this.grpHotKey = new System.Windows.Forms.GroupBox();
			this.btnHotKey4 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey3 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey2 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey1 = new DevComponents.DotNetBar.ButtonX();
			this.tabFastSet = new DevComponents.DotNetBar.SuperTabItem();
			this.panelGeneralSet = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panPlotA = new System.Windows.Forms.Panel();
			this.pltCurrent = new AxiPlotLibrary.AxiPlotX();
			this.panPlotV = new System.Windows.Forms.Panel();
			this.pltVoltage = new AxiPlotLibrary.AxiPlotX();
			this.panKnokSetValue = new System.Windows.Forms.Panel();
			this.panKnokSetAValue = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.knobSetAValue = new AxisAnalogLibrary.AxiKnobX();
			this.panel10 = new System.Windows.Forms.Panel();
			this.lblCurrent = new System.Windows.Forms.Label();
			this.lblMeasureA = new System.Windows.Forms.Label();
			this.edtMeasureA = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.panKnokSetVValue = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.knobSetVValue = new AxisAnalogLibrary.AxiKnobX();
			this.panel5 = new System.Windows.Forms.Panel();
			this.lblVoltage = new System.Windows.Forms.Label();
			this.lblMeasureV = new System.Windows.Forms.Label();
			this.edtMeasureV = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.panSetStatues = new System.Windows.Forms.Panel();
			this.ledList = new AxisDigitalLibrary.AxiLedRectangleX();
			this.lblList = new System.Windows.Forms.Label();
			this.lblLowerRange = new System.Windows.Forms.Label();
			this.lblHighRange = new System.Windows.Forms.Label();
			this.switchHighLowerRange = new AxisDigitalLibrary.AxiSwitchToggleX();
			this.ledCC = new AxisDigitalLibrary.AxiLedRectangleX();
			this.lblCC = new System.Windows.Forms.Label();
			this.ledCV = new AxisDigitalLibrary.AxiLedRectangleX();
			this.lblCV = new System.Windows.Forms.Label();
			this.ledOT = new AxisDigitalLibrary.AxiLedRectangleX();
			this.lblOT = new System.Windows.Forms.Label();
			this.ledOV = new AxisDigitalLibrary.AxiLedRectangleX();
			this.lblOV = new System.Windows.Forms.Label();
			this.lblOutputOff = new System.Windows.Forms.Label();
			this.lblOutputOn = new System.Windows.Forms.Label();
			this.switchOutputOnOff = new AxisDigitalLibrary.AxiSwitchToggleX();
			this.popCurrentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.popCurrentMenuResume = new System.Windows.Forms.ToolStripMenuItem();
			this.popCurrentMenuZoomOut = new System.Windows.Forms.ToolStripMenuItem();
			this.popCurrentMenuZoomIn = new System.Windows.Forms.ToolStripMenuItem();
			this.popCurrentMenuZoomBox = new System.Windows.Forms.ToolStripMenuItem();
			this.popVoltageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.popResume = new System.Windows.Forms.ToolStripMenuItem();
			this.popZoomOut = new System.Windows.Forms.ToolStripMenuItem();
			this.popZoomIn = new System.Windows.Forms.ToolStripMenuItem();
			this.popPartialZoom = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barToolBar)).BeginInit();
			this.panelFastSet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SuperTabControl)).BeginInit();
			this.SuperTabControl.SuspendLayout();
			this.superTabControlPanel4.SuspendLayout();
			this.panel17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdGONG)).BeginInit();
			this.panel16.SuspendLayout();
			this.superTabControlPanel2.SuspendLayout();
			this.panel15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdProgram)).BeginInit();
			this.panel14.SuspendLayout();
			this.grpRunTimes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).BeginInit();
			this.superTabControlPanel1.SuspendLayout();
			this.panel9.SuspendLayout();
			this.grpScan.SuspendLayout();
			this.panel13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdScan)).BeginInit();
			this.panel11.SuspendLayout();
			this.panel8.SuspendLayout();
			this.grpHotKey.SuspendLayout();
			this.panelGeneralSet.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panPlotA.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pltCurrent)).BeginInit();
			this.panPlotV.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pltVoltage)).BeginInit();
			this.panKnokSetValue.SuspendLayout();
			this.panKnokSetAValue.SuspendLayout();
			this.panel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.knobSetAValue)).BeginInit();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).BeginInit();
			this.panKnokSetVValue.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.knobSetVValue)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).BeginInit();
			this.panSetStatues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ledList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.switchHighLowerRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ledCC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ledCV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ledOT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ledOV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).BeginInit();
			this.popCurrentMenu.SuspendLayout();
			this.popVoltageMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// superTabControl1
			// 
			// 
			// superTabControl1.ControlBox
			// 
			this.superTabControl1.ControlBox.CloseBox.Name = "";
			// 
			// 
			// 
			this.superTabControl1.ControlBox.MenuBox.Name = "";
			this.superTabControl1.ControlBox.Name = "";
			this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
			this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControl1.Location = new System.Drawing.Point(0, 0);
			this.superTabControl1.Name = "superTabControl1";
			this.superTabControl1.ReorderTabsEnabled = true;
			this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
			this.superTabControl1.SelectedTabIndex = 0;
			this.superTabControl1.Size = new System.Drawing.Size(391, 506);
			this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.superTabControl1.TabIndex = 6;
			// 
			// barToolBar
			// 
			this.barToolBar.AccessibleDescription = "bar1 (bar1)";
			this.barToolBar.AccessibleName = "bar1";
			this.barToolBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.barToolBar.AntiAlias = true;
			this.barToolBar.ColorScheme.ItemSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.barToolBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.barToolBar.Font = new System.Drawing.Font("宋体", 9F);
			this.barToolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOnLine,
            this.btnOffLine,
            this.labelItem1,
            this.labelItem3,
            this.btnClearProtect,
            this.btnLoadParamter,
            this.btnSaveParamter,
            this.buttonItem1});
			this.barToolBar.Location = new System.Drawing.Point(0, 0);
			this.barToolBar.Name = "barToolBar";
			this.barToolBar.SingleLineColor = System.Drawing.SystemColors.ButtonShadow;
			this.barToolBar.Size = new System.Drawing.Size(1148, 41);
			this.barToolBar.Stretch = true;
			this.barToolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.barToolBar.TabIndex = 5;
			this.barToolBar.TabStop = false;
			this.barToolBar.Text = "bar1";
			// 
			// btnOnLine
			// 
			this.btnOnLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnOnLine.Image = ((System.Drawing.Image)(resources.GetObject("btnOnLine.Image")));
			this.btnOnLine.Name = "btnOnLine";
			this.btnOnLine.Text = "OnLine";
			this.btnOnLine.Click += new System.EventHandler(this.btnOnLine_Click);
			// 
			// btnOffLine
			// 
			this.btnOffLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnOffLine.Enabled = false;
			this.btnOffLine.Image = ((System.Drawing.Image)(resources.GetObject("btnOffLine.Image")));
			this.btnOffLine.Name = "btnOffLine";
			this.btnOffLine.Text = "OffLine";
			this.btnOffLine.Click += new System.EventHandler(this.btnOffLine_Click);
			// 
			// labelItem1
			// 
			this.labelItem1.Name = "labelItem1";
			// 
			// labelItem3
			// 
			this.labelItem3.Name = "labelItem3";
			// 
			// btnClearProtect
			// 
			this.btnClearProtect.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnClearProtect.Enabled = false;
			this.btnClearProtect.Image = ((System.Drawing.Image)(resources.GetObject("btnClearProtect.Image")));
			this.btnClearProtect.Name = "btnClearProtect";
			this.btnClearProtect.Text = "ClearProtect";
			this.btnClearProtect.Click += new System.EventHandler(this.btnClearProtect_Click);
			// 
			// btnLoadParamter
			// 
			this.btnLoadParamter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnLoadParamter.Enabled = false;
			this.btnLoadParamter.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadParamter.Image")));
			this.btnLoadParamter.Name = "btnLoadParamter";
			this.btnLoadParamter.Text = "LoadParamter";
			this.btnLoadParamter.Click += new System.EventHandler(this.btnLoadParamter_Click);
			// 
			// btnSaveParamter
			// 
			this.btnSaveParamter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnSaveParamter.Enabled = false;
			this.btnSaveParamter.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveParamter.Image")));
			this.btnSaveParamter.Name = "btnSaveParamter";
			this.btnSaveParamter.Text = "SaveParamter";
			this.btnSaveParamter.Click += new System.EventHandler(this.btnSaveParamter_Click);
			// 
			// buttonItem1
			// 
			this.buttonItem1.Name = "buttonItem1";
			this.buttonItem1.Text = "高低档切换";
			this.buttonItem1.Visible = false;
			this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
			// 
			// panelFastSet
			// 
			this.panelFastSet.Controls.Add(this.SuperTabControl);
			this.panelFastSet.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelFastSet.Enabled = false;
			this.panelFastSet.Location = new System.Drawing.Point(757, 41);
			this.panelFastSet.Name = "panelFastSet";
			this.panelFastSet.Size = new System.Drawing.Size(391, 465);
			this.panelFastSet.TabIndex = 6;
			// 
			// SuperTabControl
			// 
			// 
			// SuperTabControl.ControlBox
			// 
			this.SuperTabControl.ControlBox.CloseBox.Name = "";
			// 
			// 
			// 
			this.SuperTabControl.ControlBox.MenuBox.Name = "";
			this.SuperTabControl.ControlBox.Name = "";
			this.SuperTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl.ControlBox.MenuBox,
            this.SuperTabControl.ControlBox.CloseBox});
			this.SuperTabControl.Controls.Add(this.superTabControlPanel2);
			this.SuperTabControl.Controls.Add(this.superTabControlPanel1);
			this.SuperTabControl.Controls.Add(this.superTabControlPanel4);
			this.SuperTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SuperTabControl.Enabled = false;
			this.SuperTabControl.Location = new System.Drawing.Point(0, 0);
			this.SuperTabControl.Name = "SuperTabControl";
			this.SuperTabControl.ReorderTabsEnabled = true;
			this.SuperTabControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
			this.SuperTabControl.SelectedTabIndex = 0;
			this.SuperTabControl.Size = new System.Drawing.Size(391, 465);
			this.SuperTabControl.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.SuperTabControl.TabIndex = 8;
			this.SuperTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabFastSet,
            this.tabProgram,
            this.tabGONG});
			// 
			// superTabControlPanel4
			// 
			this.superTabControlPanel4.Controls.Add(this.panel17);
			this.superTabControlPanel4.Controls.Add(this.panel16);
			this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel4.Name = "superTabControlPanel4";
			this.superTabControlPanel4.Size = new System.Drawing.Size(391, 465);
			this.superTabControlPanel4.TabIndex = 0;
			this.superTabControlPanel4.TabItem = this.tabGONG;
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.grdGONG);
			this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel17.Location = new System.Drawing.Point(0, 0);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(391, 432);
			this.panel17.TabIndex = 1;
			// 
			// grdGONG
			// 
			this.grdGONG.AllowUserToAddRows = false;
			this.grdGONG.AllowUserToResizeRows = false;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdGONG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
			this.grdGONG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdGONG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGoNGStep,
            this.colGoNGMode,
            this.colGoNGSet,
            this.colGoNGMeasure,
            this.colType,
            this.colGoNGMax,
            this.colGoNGMin,
            this.colGoNGDelay,
            this.colGoNGPass});
			this.grdGONG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdGONG.Location = new System.Drawing.Point(0, 0);
			this.grdGONG.MultiSelect = false;
			this.grdGONG.Name = "grdGONG";
			this.grdGONG.RowHeadersVisible = false;
			this.grdGONG.RowHeadersWidth = 50;
			this.grdGONG.RowTemplate.Height = 23;
			this.grdGONG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdGONG.Size = new System.Drawing.Size(391, 432);
			this.grdGONG.TabIndex = 33;
			this.grdGONG.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdGONG_CellValidating);
			this.grdGONG.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdGONG_EditingControlShowing);
			// 
			// colGoNGStep
			// 
			this.colGoNGStep.HeaderText = "Step";
			this.colGoNGStep.Name = "colGoNGStep";
			this.colGoNGStep.ReadOnly = true;
			this.colGoNGStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colGoNGStep.Width = 60;
			// 
			// colGoNGMode
			// 
			this.colGoNGMode.HeaderText = "Mode";
			this.colGoNGMode.Items.AddRange(new object[] {
            "V",
            "I"});
			this.colGoNGMode.Name = "colGoNGMode";
			// 
			// colGoNGSet
			// 
			// 
			// 
			// 
			this.colGoNGSet.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colGoNGSet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colGoNGSet.DisplayFormat = "N4";
			this.colGoNGSet.HeaderText = "Set";
			this.colGoNGSet.Increment = 1D;
			this.colGoNGSet.MaxValue = 65535D;
			this.colGoNGSet.MinValue = 0D;
			this.colGoNGSet.Name = "colGoNGSet";
			this.colGoNGSet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colGoNGMeasure
			// 
			// 
			// 
			// 
			this.colGoNGMeasure.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colGoNGMeasure.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colGoNGMeasure.DisplayFormat = "N4";
			this.colGoNGMeasure.HeaderText = "Measure";
			this.colGoNGMeasure.Increment = 1D;
			this.colGoNGMeasure.MaxValue = 99999D;
			this.colGoNGMeasure.MinValue = -99999D;
			this.colGoNGMeasure.Name = "colGoNGMeasure";
			this.colGoNGMeasure.ReadOnly = true;
			this.colGoNGMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colType
			// 
			this.colType.HeaderText = "Type";
			this.colType.Items.AddRange(new object[] {
            "V",
            "I"});
			this.colType.Name = "colType";
			// 
			// colGoNGMax
			// 
			// 
			// 
			// 
			this.colGoNGMax.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colGoNGMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colGoNGMax.DisplayFormat = "N4";
			this.colGoNGMax.HeaderText = "Max";
			this.colGoNGMax.Increment = 1D;
			this.colGoNGMax.MaxValue = 65535D;
			this.colGoNGMax.MinValue = 0D;
			this.colGoNGMax.Name = "colGoNGMax";
			this.colGoNGMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colGoNGMin
			// 
			// 
			// 
			// 
			this.colGoNGMin.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colGoNGMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colGoNGMin.DisplayFormat = "N4";
			this.colGoNGMin.HeaderText = "Min";
			this.colGoNGMin.Increment = 1D;
			this.colGoNGMin.MaxValue = 65535D;
			this.colGoNGMin.MinValue = 0D;
			this.colGoNGMin.Name = "colGoNGMin";
			this.colGoNGMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colGoNGDelay
			// 
			// 
			// 
			// 
			this.colGoNGDelay.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colGoNGDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colGoNGDelay.DisplayFormat = "N1";
			this.colGoNGDelay.HeaderText = "Delay(S)";
			this.colGoNGDelay.Increment = 1D;
			this.colGoNGDelay.MaxValue = 65535D;
			this.colGoNGDelay.MinValue = 0.1D;
			this.colGoNGDelay.Name = "colGoNGDelay";
			this.colGoNGDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colGoNGPass
			// 
			this.colGoNGPass.HeaderText = "Pass";
			this.colGoNGPass.Name = "colGoNGPass";
			this.colGoNGPass.ReadOnly = true;
			this.colGoNGPass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.btnGoNGExport);
			this.panel16.Controls.Add(this.btnGoNGImport);
			this.panel16.Controls.Add(this.btnGONGInsert);
			this.panel16.Controls.Add(this.btnGONGDelete);
			this.panel16.Controls.Add(this.btnGONGAdd);
			this.panel16.Controls.Add(this.btnGONGRun);
			this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel16.Location = new System.Drawing.Point(0, 432);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(391, 33);
			this.panel16.TabIndex = 0;
			// 
			// btnGoNGExport
			// 
			this.btnGoNGExport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnGoNGExport.Location = new System.Drawing.Point(258, 4);
			this.btnGoNGExport.Name = "btnGoNGExport";
			this.btnGoNGExport.Size = new System.Drawing.Size(57, 26);
			this.btnGoNGExport.TabIndex = 123;
			this.btnGoNGExport.Text = "Export";
			this.btnGoNGExport.UseVisualStyleBackColor = true;
			this.btnGoNGExport.Click += new System.EventHandler(this.btnGoNGExport_Click);
			// 
			// btnGoNGImport
			// 
			this.btnGoNGImport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnGoNGImport.Location = new System.Drawing.Point(196, 4);
			this.btnGoNGImport.Name = "btnGoNGImport";
			this.btnGoNGImport.Size = new System.Drawing.Size(57, 26);
			this.btnGoNGImport.TabIndex = 122;
			this.btnGoNGImport.Text = "Import";
			this.btnGoNGImport.UseVisualStyleBackColor = true;
			this.btnGoNGImport.Click += new System.EventHandler(this.btnGoNGImport_Click);
			// 
			// btnGONGInsert
			// 
			this.btnGONGInsert.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnGONGInsert.Location = new System.Drawing.Point(68, 4);
			this.btnGONGInsert.Name = "btnGONGInsert";
			this.btnGONGInsert.Size = new System.Drawing.Size(59, 26);
			this.btnGONGInsert.TabIndex = 108;
			this.btnGONGInsert.Text = "Insert";
			this.btnGONGInsert.UseVisualStyleBackColor = true;
			this.btnGONGInsert.Click += new System.EventHandler(this.btnGONGInsert_Click);
			// 
			// btnGONGDelete
			// 
			this.btnGONGDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnGONGDelete.Location = new System.Drawing.Point(132, 4);
			this.btnGONGDelete.Name = "btnGONGDelete";
			this.btnGONGDelete.Size = new System.Drawing.Size(59, 26);
			this.btnGONGDelete.TabIndex = 107;
			this.btnGONGDelete.Text = "Delete";
			this.btnGONGDelete.UseVisualStyleBackColor = true;
			this.btnGONGDelete.Click += new System.EventHandler(this.btnGONGDelete_Click);
			// 
			// btnGONGAdd
			// 
			this.btnGONGAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnGONGAdd.Location = new System.Drawing.Point(4, 4);
			this.btnGONGAdd.Name = "btnGONGAdd";
			this.btnGONGAdd.Size = new System.Drawing.Size(59, 26);
			this.btnGONGAdd.TabIndex = 106;
			this.btnGONGAdd.Text = "Add";
			this.btnGONGAdd.UseVisualStyleBackColor = true;
			this.btnGONGAdd.Click += new System.EventHandler(this.btnGONGAdd_Click);
			// 
			// btnGONGRun
			// 
			this.btnGONGRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGONGRun.BackColor = System.Drawing.Color.Transparent;
			this.btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnGONGRun.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnGONGRun.Location = new System.Drawing.Point(322, 6);
			this.btnGONGRun.Name = "btnGONGRun";
			this.btnGONGRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnGONGRun.Size = new System.Drawing.Size(65, 24);
			this.btnGONGRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
			this.btnGONGRun.TabIndex = 105;
			this.btnGONGRun.Tag = "3";
			this.btnGONGRun.Text = "Run";
			this.btnGONGRun.TextColor = System.Drawing.Color.Black;
			this.btnGONGRun.Click += new System.EventHandler(this.btnGONGRun_Click);
			// 
			// tabGONG
			// 
			this.tabGONG.AttachedControl = this.superTabControlPanel4;
			this.tabGONG.GlobalItem = false;
			this.tabGONG.Name = "tabGONG";
			this.tabGONG.Text = "GO/NG";
			// 
			// superTabControlPanel2
			// 
			this.superTabControlPanel2.Controls.Add(this.panel15);
			this.superTabControlPanel2.Controls.Add(this.panel14);
			this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
			this.superTabControlPanel2.Name = "superTabControlPanel2";
			this.superTabControlPanel2.Size = new System.Drawing.Size(391, 439);
			this.superTabControlPanel2.TabIndex = 0;
			this.superTabControlPanel2.TabItem = this.tabProgram;
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.grdProgram);
			this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel15.Location = new System.Drawing.Point(0, 0);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(391, 316);
			this.panel15.TabIndex = 2;
			// 
			// grdProgram
			// 
			this.grdProgram.AllowUserToAddRows = false;
			this.grdProgram.AllowUserToResizeRows = false;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdProgram.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
			this.grdProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStep,
            this.colProgramSetVValue,
            this.colProgramSetAValue,
            this.colDelayValue});
			this.grdProgram.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdProgram.Location = new System.Drawing.Point(0, 0);
			this.grdProgram.MultiSelect = false;
			this.grdProgram.Name = "grdProgram";
			this.grdProgram.RowHeadersVisible = false;
			this.grdProgram.RowHeadersWidth = 50;
			this.grdProgram.RowTemplate.Height = 23;
			this.grdProgram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdProgram.Size = new System.Drawing.Size(391, 316);
			this.grdProgram.TabIndex = 33;
			// 
			// colStep
			// 
			this.colStep.HeaderText = "Step";
			this.colStep.Name = "colStep";
			this.colStep.ReadOnly = true;
			this.colStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colStep.Width = 80;
			// 
			// colProgramSetVValue
			// 
			// 
			// 
			// 
			this.colProgramSetVValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colProgramSetVValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			dataGridViewCellStyle11.Format = "N3";
			dataGridViewCellStyle11.NullValue = null;
			this.colProgramSetVValue.DefaultCellStyle = dataGridViewCellStyle11;
			this.colProgramSetVValue.DisplayFormat = "N3";
			this.colProgramSetVValue.HeaderText = "Voltage(V)";
			this.colProgramSetVValue.Increment = 1D;
			this.colProgramSetVValue.MaxValue = 65535D;
			this.colProgramSetVValue.MinValue = 0D;
			this.colProgramSetVValue.Name = "colProgramSetVValue";
			this.colProgramSetVValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colProgramSetAValue
			// 
			// 
			// 
			// 
			this.colProgramSetAValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colProgramSetAValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			dataGridViewCellStyle12.Format = "N3";
			dataGridViewCellStyle12.NullValue = null;
			this.colProgramSetAValue.DefaultCellStyle = dataGridViewCellStyle12;
			this.colProgramSetAValue.DisplayFormat = "N4";
			this.colProgramSetAValue.HeaderText = "Current(A)";
			this.colProgramSetAValue.Increment = 1D;
			this.colProgramSetAValue.MaxValue = 5D;
			this.colProgramSetAValue.MinValue = 0.0001D;
			this.colProgramSetAValue.Name = "colProgramSetAValue";
			this.colProgramSetAValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colProgramSetAValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colDelayValue
			// 
			// 
			// 
			// 
			this.colDelayValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colDelayValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			dataGridViewCellStyle18.Format = "N5";
			dataGridViewCellStyle18.NullValue = null;
			this.colDelayValue.DefaultCellStyle = dataGridViewCellStyle18;
			this.colDelayValue.DisplayFormat = "N1";
			this.colDelayValue.HeaderText = "Delay(S)";
			this.colDelayValue.Increment = 1D;
			this.colDelayValue.MaxValue = 9999.9D;
			this.colDelayValue.MinValue = 0.1D;
			this.colDelayValue.Name = "colDelayValue";
			this.colDelayValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colDelayValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDelayValue.Width = 80;
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.btnProgramExport);
			this.panel14.Controls.Add(this.btnProgramImport);
			this.panel14.Controls.Add(this.btnProgramRun);
			this.panel14.Controls.Add(this.ckxRunSequencefromPC);
			this.panel14.Controls.Add(this.btnProgramDownLoad);
			this.panel14.Controls.Add(this.btnProgramInsert);
			this.panel14.Controls.Add(this.btnProgramDelete);
			this.panel14.Controls.Add(this.btnProgramAdd);
			this.panel14.Controls.Add(this.grpRunTimes);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel14.Location = new System.Drawing.Point(0, 316);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(391, 123);
			this.panel14.TabIndex = 0;
			// 
			// btnProgramExport
			// 
			this.btnProgramExport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnProgramExport.Location = new System.Drawing.Point(249, 6);
			this.btnProgramExport.Name = "btnProgramExport";
			this.btnProgramExport.Size = new System.Drawing.Size(57, 26);
			this.btnProgramExport.TabIndex = 121;
			this.btnProgramExport.Text = "Export";
			this.btnProgramExport.UseVisualStyleBackColor = true;
			this.btnProgramExport.Click += new System.EventHandler(this.btnProgramExport_Click);
			// 
			// btnProgramImport
			// 
			this.btnProgramImport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnProgramImport.Location = new System.Drawing.Point(189, 6);
			this.btnProgramImport.Name = "btnProgramImport";
			this.btnProgramImport.Size = new System.Drawing.Size(57, 26);
			this.btnProgramImport.TabIndex = 120;
			this.btnProgramImport.Text = "Import";
			this.btnProgramImport.UseVisualStyleBackColor = true;
			this.btnProgramImport.Click += new System.EventHandler(this.btnProgramImport_Click);
			// 
			// btnProgramRun
			// 
			this.btnProgramRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnProgramRun.BackColor = System.Drawing.Color.Transparent;
			this.btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnProgramRun.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnProgramRun.Location = new System.Drawing.Point(4, 95);
			this.btnProgramRun.Name = "btnProgramRun";
			this.btnProgramRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnProgramRun.Size = new System.Drawing.Size(65, 24);
			this.btnProgramRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
			this.btnProgramRun.TabIndex = 104;
			this.btnProgramRun.Tag = "3";
			this.btnProgramRun.Text = "Run";
			this.btnProgramRun.TextColor = System.Drawing.Color.Black;
			this.btnProgramRun.Click += new System.EventHandler(this.btnProgramRun_Click);
            // 
			// ckxRunSequencefromPC
			// 
			this.ckxRunSequencefromPC.AutoSize = true;
			this.ckxRunSequencefromPC.Checked = true;
			this.ckxRunSequencefromPC.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckxRunSequencefromPC.Location = new System.Drawing.Point(75, 103);
			this.ckxRunSequencefromPC.Name = "ckxRunSequencefromPC";
			this.ckxRunSequencefromPC.Size = new System.Drawing.Size(144, 16);
			this.ckxRunSequencefromPC.TabIndex = 103;
			this.ckxRunSequencefromPC.Text = "Run sequence from PC";
			this.ckxRunSequencefromPC.UseVisualStyleBackColor = true;
			// 
			// btnProgramDownLoad
			// 
			this.btnProgramDownLoad.BackColor = System.Drawing.Color.Green;
			this.btnProgramDownLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnProgramDownLoad.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnProgramDownLoad.Location = new System.Drawing.Point(312, 6);
			this.btnProgramDownLoad.Name = "btnProgramDownLoad";
			this.btnProgramDownLoad.Size = new System.Drawing.Size(74, 26);
			this.btnProgramDownLoad.TabIndex = 66;
			this.btnProgramDownLoad.Text = "DownLoad";
			this.btnProgramDownLoad.UseVisualStyleBackColor = false;
			this.btnProgramDownLoad.Click += new System.EventHandler(this.btnProgramDownLoad_Click);
			// 
			// btnProgramInsert
			// 
			this.btnProgramInsert.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnProgramInsert.Location = new System.Drawing.Point(65, 6);
			this.btnProgramInsert.Name = "btnProgramInsert";
			this.btnProgramInsert.Size = new System.Drawing.Size(59, 26);
			this.btnProgramInsert.TabIndex = 65;
			this.btnProgramInsert.Text = "Insert";
			this.btnProgramInsert.UseVisualStyleBackColor = true;
			this.btnProgramInsert.Click += new System.EventHandler(this.btnProgramInsert_Click);
			// 
			// btnProgramDelete
			// 
			this.btnProgramDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnProgramDelete.Location = new System.Drawing.Point(127, 6);
			this.btnProgramDelete.Name = "btnProgramDelete";
			this.btnProgramDelete.Size = new System.Drawing.Size(59, 26);
			this.btnProgramDelete.TabIndex = 64;
			this.btnProgramDelete.Text = "Delete";
			this.btnProgramDelete.UseVisualStyleBackColor = true;
			this.btnProgramDelete.Click += new System.EventHandler(this.btnProgramDelete_Click);
			// 
			// btnProgramAdd
			// 
			this.btnProgramAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnProgramAdd.Location = new System.Drawing.Point(3, 6);
			this.btnProgramAdd.Name = "btnProgramAdd";
			this.btnProgramAdd.Size = new System.Drawing.Size(59, 26);
			this.btnProgramAdd.TabIndex = 63;
			this.btnProgramAdd.Text = "Add";
			this.btnProgramAdd.UseVisualStyleBackColor = true;
			this.btnProgramAdd.Click += new System.EventHandler(this.btnProgramAdd_Click);
			// 
			// grpRunTimes
			// 
			this.grpRunTimes.Controls.Add(this.lblProgramRunCount);
			this.grpRunTimes.Controls.Add(this.edtRunTimes);
			this.grpRunTimes.Controls.Add(this.rdbRunTimesCustom);
			this.grpRunTimes.Controls.Add(this.rdbRunTimesRepeat);
			this.grpRunTimes.Controls.Add(this.rdbRunTimesOnce);
			this.grpRunTimes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grpRunTimes.Location = new System.Drawing.Point(4, 35);
			this.grpRunTimes.Name = "grpRunTimes";
			this.grpRunTimes.Size = new System.Drawing.Size(380, 54);
			this.grpRunTimes.TabIndex = 62;
			this.grpRunTimes.TabStop = false;
			this.grpRunTimes.Text = "RunTimes";
			// 
			// lblProgramRunCount
			// 
			this.lblProgramRunCount.AutoSize = true;
			this.lblProgramRunCount.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblProgramRunCount.ForeColor = System.Drawing.Color.Blue;
			this.lblProgramRunCount.Location = new System.Drawing.Point(317, 24);
			this.lblProgramRunCount.Name = "lblProgramRunCount";
			this.lblProgramRunCount.Size = new System.Drawing.Size(20, 19);
			this.lblProgramRunCount.TabIndex = 71;
			this.lblProgramRunCount.Text = "1";
			// 
			// edtRunTimes
			// 
			this.edtRunTimes.Location = new System.Drawing.Point(250, 22);
			this.edtRunTimes.Name = "edtRunTimes";
			this.edtRunTimes.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtRunTimes.OcxState")));
			this.edtRunTimes.Size = new System.Drawing.Size(59, 23);
			this.edtRunTimes.TabIndex = 70;
			// 
			// rdbRunTimesCustom
			// 
			this.rdbRunTimesCustom.AutoSize = true;
			this.rdbRunTimesCustom.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rdbRunTimesCustom.Location = new System.Drawing.Point(177, 22);
			this.rdbRunTimesCustom.Name = "rdbRunTimesCustom";
			this.rdbRunTimesCustom.Size = new System.Drawing.Size(67, 18);
			this.rdbRunTimesCustom.TabIndex = 69;
			this.rdbRunTimesCustom.Text = "Custom";
			this.rdbRunTimesCustom.UseVisualStyleBackColor = true;
			// 
			// rdbRunTimesRepeat
			// 
			this.rdbRunTimesRepeat.AutoSize = true;
			this.rdbRunTimesRepeat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rdbRunTimesRepeat.Location = new System.Drawing.Point(89, 22);
			this.rdbRunTimesRepeat.Name = "rdbRunTimesRepeat";
			this.rdbRunTimesRepeat.Size = new System.Drawing.Size(67, 18);
			this.rdbRunTimesRepeat.TabIndex = 68;
			this.rdbRunTimesRepeat.Text = "Repeat";
			this.rdbRunTimesRepeat.UseVisualStyleBackColor = true;
			// 
			// rdbRunTimesOnce
			// 
			this.rdbRunTimesOnce.AutoSize = true;
			this.rdbRunTimesOnce.Checked = true;
			this.rdbRunTimesOnce.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rdbRunTimesOnce.Location = new System.Drawing.Point(15, 22);
			this.rdbRunTimesOnce.Name = "rdbRunTimesOnce";
			this.rdbRunTimesOnce.Size = new System.Drawing.Size(53, 18);
			this.rdbRunTimesOnce.TabIndex = 67;
			this.rdbRunTimesOnce.TabStop = true;
			this.rdbRunTimesOnce.Text = "Once";
			this.rdbRunTimesOnce.UseVisualStyleBackColor = true;
			// 
			// tabProgram
			// 
			this.tabProgram.AttachedControl = this.superTabControlPanel2;
			this.tabProgram.GlobalItem = false;
			this.tabProgram.Name = "tabProgram";
			this.tabProgram.Text = "Program";
			// 
			// superTabControlPanel1
			// 
			this.superTabControlPanel1.Controls.Add(this.panel9);
			this.superTabControlPanel1.Controls.Add(this.panel8);
			this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
			this.superTabControlPanel1.Name = "superTabControlPanel1";
			this.superTabControlPanel1.Size = new System.Drawing.Size(391, 439);
			this.superTabControlPanel1.TabIndex = 1;
			this.superTabControlPanel1.TabItem = this.tabFastSet;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.grpScan);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(0, 125);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(391, 314);
			this.panel9.TabIndex = 1;
			// 
			// grpScan
			// 
			this.grpScan.Controls.Add(this.panel13);
			this.grpScan.Controls.Add(this.panel11);
			this.grpScan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpScan.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grpScan.Location = new System.Drawing.Point(0, 0);
			this.grpScan.Name = "grpScan";
			this.grpScan.Size = new System.Drawing.Size(391, 314);
			this.grpScan.TabIndex = 92;
			this.grpScan.TabStop = false;
			this.grpScan.Text = "Scan";
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.grdScan);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel13.Location = new System.Drawing.Point(3, 19);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(385, 259);
			this.panel13.TabIndex = 1;
			// 
			// grdScan
			// 
			this.grdScan.AllowUserToAddRows = false;
			this.grdScan.AllowUserToResizeRows = false;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
			this.grdScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdScan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colScanType,
            this.colScanStart,
            this.colScanStop,
            this.colScanStep,
            this.colScanDelay,
            this.colLoop});
			this.grdScan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdScan.Location = new System.Drawing.Point(0, 0);
			this.grdScan.MultiSelect = false;
			this.grdScan.Name = "grdScan";
			this.grdScan.RowHeadersVisible = false;
			this.grdScan.RowHeadersWidth = 50;
			this.grdScan.RowTemplate.Height = 23;
			this.grdScan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdScan.Size = new System.Drawing.Size(385, 259);
			this.grdScan.TabIndex = 35;
			this.grdScan.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdScan_CellValidating);
			this.grdScan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdScan_EditingControlShowing);
			// 
			// colScanType
			// 
			this.colScanType.HeaderText = "Type";
			this.colScanType.Items.AddRange(new object[] {
            "V",
            "I"});
			this.colScanType.Name = "colScanType";
			this.colScanType.Width = 50;
			// 
			// colScanStart
			// 
			// 
			// 
			// 
			this.colScanStart.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colScanStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colScanStart.DisplayFormat = "N4";
			this.colScanStart.HeaderText = "Start";
			this.colScanStart.Increment = 1D;
			this.colScanStart.MaxValue = 65535D;
			this.colScanStart.MinValue = 0D;
			this.colScanStart.Name = "colScanStart";
			this.colScanStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colScanStop
			// 
			// 
			// 
			// 
			this.colScanStop.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colScanStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colScanStop.DisplayFormat = "N4";
			this.colScanStop.HeaderText = "Stop";
			this.colScanStop.Increment = 1D;
			this.colScanStop.MaxValue = 65535D;
			this.colScanStop.MinValue = 0D;
			this.colScanStop.Name = "colScanStop";
			this.colScanStop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colScanStop.Width = 70;
			// 
			// colScanStep
			// 
			// 
			// 
			// 
			this.colScanStep.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colScanStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colScanStep.DisplayFormat = "N4";
			this.colScanStep.HeaderText = "Step";
			this.colScanStep.Increment = 1D;
			this.colScanStep.MaxValue = 1000D;
			this.colScanStep.MinValue = 0.0001D;
			this.colScanStep.Name = "colScanStep";
			this.colScanStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colScanStep.Width = 70;
			// 
			// colScanDelay
			// 
			// 
			// 
			// 
			this.colScanDelay.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colScanDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colScanDelay.DisplayFormat = "N1";
			this.colScanDelay.HeaderText = "Delay";
			this.colScanDelay.Increment = 1D;
			this.colScanDelay.MaxValue = 65535D;
			this.colScanDelay.MinValue = 0.1D;
			this.colScanDelay.Name = "colScanDelay";
			this.colScanDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colScanDelay.Width = 70;
			// 
			// colLoop
			// 
			// 
			// 
			// 
			this.colLoop.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colLoop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.colLoop.HeaderText = "Loop";
			this.colLoop.MaxValue = 99999;
			this.colLoop.MinValue = 1;
			this.colLoop.Name = "colLoop";
			this.colLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.btnScanRun);
			this.panel11.Controls.Add(this.btnScanDelete);
			this.panel11.Controls.Add(this.btnScanAdd);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel11.Location = new System.Drawing.Point(3, 278);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(385, 33);
			this.panel11.TabIndex = 0;
			// 
			// btnScanRun
			// 
			this.btnScanRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnScanRun.BackColor = System.Drawing.Color.Transparent;
			this.btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnScanRun.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnScanRun.Location = new System.Drawing.Point(304, 4);
			this.btnScanRun.Name = "btnScanRun";
			this.btnScanRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnScanRun.Size = new System.Drawing.Size(65, 24);
			this.btnScanRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
			this.btnScanRun.TabIndex = 103;
			this.btnScanRun.Tag = "3";
			this.btnScanRun.Text = "Run";
			this.btnScanRun.TextColor = System.Drawing.Color.Black;
			this.btnScanRun.Click += new System.EventHandler(this.btnScanRun_Click);
			// 
			// btnScanDelete
			// 
			this.btnScanDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnScanDelete.Location = new System.Drawing.Point(69, 4);
			this.btnScanDelete.Name = "btnScanDelete";
			this.btnScanDelete.Size = new System.Drawing.Size(59, 26);
			this.btnScanDelete.TabIndex = 62;
			this.btnScanDelete.Text = "Delete";
			this.btnScanDelete.UseVisualStyleBackColor = true;
			this.btnScanDelete.Click += new System.EventHandler(this.btnScanDelete_Click);
			// 
			// btnScanAdd
			// 
			this.btnScanAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnScanAdd.Location = new System.Drawing.Point(6, 4);
			this.btnScanAdd.Name = "btnScanAdd";
			this.btnScanAdd.Size = new System.Drawing.Size(59, 26);
			this.btnScanAdd.TabIndex = 61;
			this.btnScanAdd.Text = "Add";
			this.btnScanAdd.UseVisualStyleBackColor = true;
			this.btnScanAdd.Click += new System.EventHandler(this.btnScanAdd_Click);
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.grpHotKey);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(391, 125);
			this.panel8.TabIndex = 0;
			// 
			// grpHotKey
			// 
			this.grpHotKey.Controls.Add(this.btnHotKey4);
			this.grpHotKey.Controls.Add(this.btnHotKey3);
			this.grpHotKey.Controls.Add(this.btnHotKey2);
			this.grpHotKey.Controls.Add(this.btnHotKey1);
			this.grpHotKey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grpHotKey.Location = new System.Drawing.Point(4, 7);
			this.grpHotKey.Name = "grpHotKey";
			this.grpHotKey.Size = new System.Drawing.Size(381, 112);
			this.grpHotKey.TabIndex = 90;
			this.grpHotKey.TabStop = false;
			this.grpHotKey.Text = "HotKey";
			// 
			// btnHotKey4
			// 
			this.btnHotKey4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHotKey4.BackColor = System.Drawing.Color.Transparent;
			this.btnHotKey4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnHotKey4.Font = new System.Drawing.Font("宋体", 10.5F);
			this.btnHotKey4.Location = new System.Drawing.Point(225, 67);
			this.btnHotKey4.Name = "btnHotKey4";
			this.btnHotKey4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnHotKey4.Size = new System.Drawing.Size(147, 36);
			this.btnHotKey4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
			this.btnHotKey4.TabIndex = 106;
			this.btnHotKey4.Tag = "3";
			this.btnHotKey4.Text = "1.000V/1.0000A";
			this.btnHotKey4.TextColor = System.Drawing.Color.Black;
			this.btnHotKey4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
			// 
			// btnHotKey3
			// 
			this.btnHotKey3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHotKey3.BackColor = System.Drawing.Color.Transparent;
			this.btnHotKey3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnHotKey3.Font = new System.Drawing.Font("宋体", 10.5F);
			this.btnHotKey3.Location = new System.Drawing.Point(9, 67);
			this.btnHotKey3.Name = "btnHotKey3";
			this.btnHotKey3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnHotKey3.Size = new System.Drawing.Size(147, 36);
			this.btnHotKey3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
			this.btnHotKey3.TabIndex = 105;
			this.btnHotKey3.Tag = "2";
			this.btnHotKey3.Text = "1.000V/1.0000A";
			this.btnHotKey3.TextColor = System.Drawing.Color.Black;
			this.btnHotKey3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
			// 
			// btnHotKey2
			// 
			this.btnHotKey2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHotKey2.BackColor = System.Drawing.Color.Transparent;
			this.btnHotKey2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnHotKey2.Font = new System.Drawing.Font("宋体", 10.5F);
			this.btnHotKey2.Location = new System.Drawing.Point(225, 24);
			this.btnHotKey2.Name = "btnHotKey2";
			this.btnHotKey2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnHotKey2.Size = new System.Drawing.Size(147, 36);
			this.btnHotKey2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
			this.btnHotKey2.TabIndex = 104;
			this.btnHotKey2.Tag = "1";
			this.btnHotKey2.Text = "1.000V/1.0000A";
			this.btnHotKey2.TextColor = System.Drawing.Color.Black;
			this.btnHotKey2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
			// 
			// btnHotKey1
			// 
			this.btnHotKey1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHotKey1.BackColor = System.Drawing.Color.Transparent;
			this.btnHotKey1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnHotKey1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnHotKey1.Location = new System.Drawing.Point(9, 24);
			this.btnHotKey1.Name = "btnHotKey1";
			this.btnHotKey1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnHotKey1.Size = new System.Drawing.Size(147, 36);
			this.btnHotKey1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
			this.btnHotKey1.TabIndex = 103;
			this.btnHotKey1.Tag = "0";
			this.btnHotKey1.Text = "1.000V/1.0000A";
			this.btnHotKey1.TextColor = System.Drawing.Color.Black;
			this.btnHotKey1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
			// 
			// tabFastSet
			// 
			this.tabFastSet.AttachedControl = this.superTabControlPanel1;
			this.tabFastSet.GlobalItem = false;
			this.tabFastSet.Name = "tabFastSet";
			this.tabFastSet.Text = "FastSet";
			// 
			// panelGeneralSet
			// 
			this.panelGeneralSet.Controls.Add(this.panel4);
			this.panelGeneralSet.Controls.Add(this.panSetStatues);
			this.panelGeneralSet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGeneralSet.Enabled = false;
			this.panelGeneralSet.Location = new System.Drawing.Point(0, 41);
			this.panelGeneralSet.Name = "panelGeneralSet";
			this.panelGeneralSet.Size = new System.Drawing.Size(757, 465);
			this.panelGeneralSet.TabIndex = 7;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panel6);
			this.panel4.Controls.Add(this.panKnokSetValue);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(757, 399);
			this.panel4.TabIndex = 1;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.panPlotA);
			this.panel6.Controls.Add(this.panPlotV);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(442, 399);
			this.panel6.TabIndex = 1;
			// 
			// panPlotA
			// 
			this.panPlotA.Controls.Add(this.pltCurrent);
			this.panPlotA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panPlotA.Location = new System.Drawing.Point(0, 215);
			this.panPlotA.Name = "panPlotA";
			this.panPlotA.Size = new System.Drawing.Size(442, 184);
			this.panPlotA.TabIndex = 1;
			// 
			// pltCurrent
			// 
			this.pltCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pltCurrent.Enabled = true;
			this.pltCurrent.Location = new System.Drawing.Point(0, 0);
			this.pltCurrent.Name = "pltCurrent";
			this.pltCurrent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltCurrent.OcxState")));
			this.pltCurrent.Size = new System.Drawing.Size(442, 184);
			this.pltCurrent.TabIndex = 4;
			this.pltCurrent.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltCurrent_OnMouseDown);
			// 
			// panPlotV
			// 
			this.panPlotV.Controls.Add(this.pltVoltage);
			this.panPlotV.Dock = System.Windows.Forms.DockStyle.Top;
			this.panPlotV.Location = new System.Drawing.Point(0, 0);
			this.panPlotV.Name = "panPlotV";
			this.panPlotV.Size = new System.Drawing.Size(442, 215);
			this.panPlotV.TabIndex = 0;
			// 
			// pltVoltage
			// 
			this.pltVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pltVoltage.Enabled = true;
			this.pltVoltage.Location = new System.Drawing.Point(0, 0);
			this.pltVoltage.Name = "pltVoltage";
			this.pltVoltage.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltVoltage.OcxState")));
			this.pltVoltage.Size = new System.Drawing.Size(442, 215);
			this.pltVoltage.TabIndex = 4;
			this.pltVoltage.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);
			// 
			// panKnokSetValue
			// 
			this.panKnokSetValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panKnokSetValue.Controls.Add(this.panKnokSetAValue);
			this.panKnokSetValue.Controls.Add(this.panKnokSetVValue);
			this.panKnokSetValue.Dock = System.Windows.Forms.DockStyle.Right;
			this.panKnokSetValue.Location = new System.Drawing.Point(442, 0);
			this.panKnokSetValue.Name = "panKnokSetValue";
			this.panKnokSetValue.Size = new System.Drawing.Size(315, 399);
			this.panKnokSetValue.TabIndex = 0;
			// 
			// panKnokSetAValue
			// 
			this.panKnokSetAValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panKnokSetAValue.Controls.Add(this.panel12);
			this.panKnokSetAValue.Controls.Add(this.panel10);
			this.panKnokSetAValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panKnokSetAValue.Location = new System.Drawing.Point(0, 212);
			this.panKnokSetAValue.Name = "panKnokSetAValue";
			this.panKnokSetAValue.Size = new System.Drawing.Size(311, 183);
			this.panKnokSetAValue.TabIndex = 5;
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.knobSetAValue);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel12.Location = new System.Drawing.Point(0, 43);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(307, 136);
			this.panel12.TabIndex = 2;
			// 
			// knobSetAValue
			// 
			this.knobSetAValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.knobSetAValue.Location = new System.Drawing.Point(0, 0);
			this.knobSetAValue.Name = "knobSetAValue";
			this.knobSetAValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("knobSetAValue.OcxState")));
			this.knobSetAValue.Size = new System.Drawing.Size(307, 136);
			this.knobSetAValue.TabIndex = 12;
			this.knobSetAValue.OnPositionChange += new System.EventHandler(this.knobSetAValue_OnPositionChange);
			this.knobSetAValue.OnPositionChangeFinished += new System.EventHandler(this.knobSetAValue_OnPositionChangeFinished);
			this.knobSetAValue.OnKeyDown += new AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEventHandler(this.knobSetAValue_OnKeyDown);
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.lblCurrent);
			this.panel10.Controls.Add(this.lblMeasureA);
			this.panel10.Controls.Add(this.edtMeasureA);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel10.Location = new System.Drawing.Point(0, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(307, 43);
			this.panel10.TabIndex = 1;
			// 
			// lblCurrent
			// 
			this.lblCurrent.AutoSize = true;
			this.lblCurrent.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblCurrent.Location = new System.Drawing.Point(1, 11);
			this.lblCurrent.Name = "lblCurrent";
			this.lblCurrent.Size = new System.Drawing.Size(94, 21);
			this.lblCurrent.TabIndex = 77;
			this.lblCurrent.Text = "Current";
			// 
			// lblMeasureA
			// 
			this.lblMeasureA.AutoSize = true;
			this.lblMeasureA.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblMeasureA.Location = new System.Drawing.Point(252, 11);
			this.lblMeasureA.Name = "lblMeasureA";
			this.lblMeasureA.Size = new System.Drawing.Size(22, 21);
			this.lblMeasureA.TabIndex = 76;
			this.lblMeasureA.Text = "A";
			// 
			// edtMeasureA
			// 
			this.edtMeasureA.Enabled = true;
			this.edtMeasureA.Location = new System.Drawing.Point(96, 4);
			this.edtMeasureA.Name = "edtMeasureA";
			this.edtMeasureA.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasureA.OcxState")));
			this.edtMeasureA.Size = new System.Drawing.Size(156, 34);
			this.edtMeasureA.TabIndex = 75;
			// 
			// panKnokSetVValue
			// 
			this.panKnokSetVValue.Controls.Add(this.panel7);
			this.panKnokSetVValue.Controls.Add(this.panel5);
			this.panKnokSetVValue.Dock = System.Windows.Forms.DockStyle.Top;
			this.panKnokSetVValue.Location = new System.Drawing.Point(0, 0);
			this.panKnokSetVValue.Name = "panKnokSetVValue";
			this.panKnokSetVValue.Size = new System.Drawing.Size(311, 212);
			this.panKnokSetVValue.TabIndex = 3;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.knobSetVValue);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel7.Location = new System.Drawing.Point(0, 43);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(311, 169);
			this.panel7.TabIndex = 1;
			// 
			// knobSetVValue
			// 
			this.knobSetVValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.knobSetVValue.Location = new System.Drawing.Point(0, 0);
			this.knobSetVValue.Name = "knobSetVValue";
			this.knobSetVValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("knobSetVValue.OcxState")));
			this.knobSetVValue.Size = new System.Drawing.Size(311, 169);
			this.knobSetVValue.TabIndex = 12;
			this.knobSetVValue.OnPositionChange += new System.EventHandler(this.knobSetVValue_OnPositionChange);
			this.knobSetVValue.OnPositionChangeFinished += new System.EventHandler(this.knobSetVValue_OnPositionChangeFinished);
			this.knobSetVValue.OnKeyDown += new AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEventHandler(this.knobSetVValue_OnKeyDown);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.lblVoltage);
			this.panel5.Controls.Add(this.lblMeasureV);
			this.panel5.Controls.Add(this.edtMeasureV);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(311, 43);
			this.panel5.TabIndex = 0;
			// 
			// lblVoltage
			// 
			this.lblVoltage.AutoSize = true;
			this.lblVoltage.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblVoltage.Location = new System.Drawing.Point(2, 11);
			this.lblVoltage.Name = "lblVoltage";
			this.lblVoltage.Size = new System.Drawing.Size(94, 21);
			this.lblVoltage.TabIndex = 77;
			this.lblVoltage.Text = "Voltage";
			// 
			// lblMeasureV
			// 
			this.lblMeasureV.AutoSize = true;
			this.lblMeasureV.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblMeasureV.Location = new System.Drawing.Point(254, 11);
			this.lblMeasureV.Name = "lblMeasureV";
			this.lblMeasureV.Size = new System.Drawing.Size(22, 21);
			this.lblMeasureV.TabIndex = 76;
			this.lblMeasureV.Text = "V";
			// 
			// edtMeasureV
			// 
			this.edtMeasureV.Enabled = true;
			this.edtMeasureV.Location = new System.Drawing.Point(98, 4);
			this.edtMeasureV.Name = "edtMeasureV";
			this.edtMeasureV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasureV.OcxState")));
			this.edtMeasureV.Size = new System.Drawing.Size(156, 34);
			this.edtMeasureV.TabIndex = 75;
			// 
			// panSetStatues
			// 
			this.panSetStatues.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panSetStatues.Controls.Add(this.ledList);
			this.panSetStatues.Controls.Add(this.lblList);
			this.panSetStatues.Controls.Add(this.lblLowerRange);
			this.panSetStatues.Controls.Add(this.lblHighRange);
			this.panSetStatues.Controls.Add(this.switchHighLowerRange);
			this.panSetStatues.Controls.Add(this.ledCC);
			this.panSetStatues.Controls.Add(this.lblCC);
			this.panSetStatues.Controls.Add(this.ledCV);
			this.panSetStatues.Controls.Add(this.lblCV);
			this.panSetStatues.Controls.Add(this.ledOT);
			this.panSetStatues.Controls.Add(this.lblOT);
			this.panSetStatues.Controls.Add(this.ledOV);
			this.panSetStatues.Controls.Add(this.lblOV);
			this.panSetStatues.Controls.Add(this.lblOutputOff);
			this.panSetStatues.Controls.Add(this.lblOutputOn);
			this.panSetStatues.Controls.Add(this.switchOutputOnOff);
			this.panSetStatues.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panSetStatues.Enabled = false;
			this.panSetStatues.Location = new System.Drawing.Point(0, 399);
			this.panSetStatues.Name = "panSetStatues";
			this.panSetStatues.Size = new System.Drawing.Size(757, 66);
			this.panSetStatues.TabIndex = 0;
			// 
			// ledList
			// 
			this.ledList.Location = new System.Drawing.Point(552, 42);
			this.ledList.Name = "ledList";
			this.ledList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledList.OcxState")));
			this.ledList.Size = new System.Drawing.Size(25, 17);
			this.ledList.TabIndex = 106;
			// 
			// lblList
			// 
			this.lblList.AutoSize = true;
			this.lblList.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblList.Location = new System.Drawing.Point(576, 40);
			this.lblList.Name = "lblList";
			this.lblList.Size = new System.Drawing.Size(49, 19);
			this.lblList.TabIndex = 105;
			this.lblList.Text = "LIST";
			// 
			// lblLowerRange
			// 
			this.lblLowerRange.AutoSize = true;
			this.lblLowerRange.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblLowerRange.Location = new System.Drawing.Point(175, 46);
			this.lblLowerRange.Name = "lblLowerRange";
			this.lblLowerRange.Size = new System.Drawing.Size(84, 14);
			this.lblLowerRange.TabIndex = 102;
			this.lblLowerRange.Text = "Lower Range";
			// 
			// lblHighRange
			// 
			this.lblHighRange.AutoSize = true;
			this.lblHighRange.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblHighRange.Location = new System.Drawing.Point(175, 6);
			this.lblHighRange.Name = "lblHighRange";
			this.lblHighRange.Size = new System.Drawing.Size(77, 14);
			this.lblHighRange.TabIndex = 101;
			this.lblHighRange.Text = "High Range";
			// 
			// switchHighLowerRange
			// 
			this.switchHighLowerRange.Location = new System.Drawing.Point(137, 3);
			this.switchHighLowerRange.Name = "switchHighLowerRange";
			this.switchHighLowerRange.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("switchHighLowerRange.OcxState")));
			this.switchHighLowerRange.Size = new System.Drawing.Size(38, 61);
			this.switchHighLowerRange.TabIndex = 100;
			this.switchHighLowerRange.OnChange += new System.EventHandler(this.switchHighLowerRange_OnChange);
			// 
			// ledCC
			// 
			this.ledCC.Location = new System.Drawing.Point(427, 42);
			this.ledCC.Name = "ledCC";
			this.ledCC.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledCC.OcxState")));
			this.ledCC.Size = new System.Drawing.Size(25, 17);
			this.ledCC.TabIndex = 99;
			// 
			// lblCC
			// 
			this.lblCC.AutoSize = true;
			this.lblCC.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblCC.Location = new System.Drawing.Point(452, 41);
			this.lblCC.Name = "lblCC";
			this.lblCC.Size = new System.Drawing.Size(29, 19);
			this.lblCC.TabIndex = 98;
			this.lblCC.Text = "CC";
			// 
			// ledCV
			// 
			this.ledCV.Location = new System.Drawing.Point(427, 7);
			this.ledCV.Name = "ledCV";
			this.ledCV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledCV.OcxState")));
			this.ledCV.Size = new System.Drawing.Size(25, 17);
			this.ledCV.TabIndex = 97;
			// 
			// lblCV
			// 
			this.lblCV.AutoSize = true;
			this.lblCV.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblCV.Location = new System.Drawing.Point(453, 5);
			this.lblCV.Name = "lblCV";
			this.lblCV.Size = new System.Drawing.Size(29, 19);
			this.lblCV.TabIndex = 96;
			this.lblCV.Text = "CV";
			// 
			// ledOT
			// 
			this.ledOT.Location = new System.Drawing.Point(300, 41);
			this.ledOT.Name = "ledOT";
			this.ledOT.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledOT.OcxState")));
			this.ledOT.Size = new System.Drawing.Size(25, 17);
			this.ledOT.TabIndex = 95;
			// 
			// lblOT
			// 
			this.lblOT.AutoSize = true;
			this.lblOT.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblOT.Location = new System.Drawing.Point(322, 38);
			this.lblOT.Name = "lblOT";
			this.lblOT.Size = new System.Drawing.Size(29, 19);
			this.lblOT.TabIndex = 94;
			this.lblOT.Text = "OT";
			// 
			// ledOV
			// 
			this.ledOV.Location = new System.Drawing.Point(300, 7);
			this.ledOV.Name = "ledOV";
			this.ledOV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledOV.OcxState")));
			this.ledOV.Size = new System.Drawing.Size(25, 17);
			this.ledOV.TabIndex = 93;
			// 
			// lblOV
			// 
			this.lblOV.AutoSize = true;
			this.lblOV.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblOV.Location = new System.Drawing.Point(324, 6);
			this.lblOV.Name = "lblOV";
			this.lblOV.Size = new System.Drawing.Size(29, 19);
			this.lblOV.TabIndex = 92;
			this.lblOV.Text = "OV";
			// 
			// lblOutputOff
			// 
			this.lblOutputOff.AutoSize = true;
			this.lblOutputOff.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblOutputOff.Location = new System.Drawing.Point(41, 46);
			this.lblOutputOff.Name = "lblOutputOff";
			this.lblOutputOff.Size = new System.Drawing.Size(77, 14);
			this.lblOutputOff.TabIndex = 56;
			this.lblOutputOff.Text = "Output Off";
			// 
			// lblOutputOn
			// 
			this.lblOutputOn.AutoSize = true;
			this.lblOutputOn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblOutputOn.Location = new System.Drawing.Point(41, 6);
			this.lblOutputOn.Name = "lblOutputOn";
			this.lblOutputOn.Size = new System.Drawing.Size(70, 14);
			this.lblOutputOn.TabIndex = 55;
			this.lblOutputOn.Text = "Output On";
			// 
			// switchOutputOnOff
			// 
			this.switchOutputOnOff.Location = new System.Drawing.Point(3, 3);
			this.switchOutputOnOff.Name = "switchOutputOnOff";
			this.switchOutputOnOff.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("switchOutputOnOff.OcxState")));
			this.switchOutputOnOff.Size = new System.Drawing.Size(38, 61);
			this.switchOutputOnOff.TabIndex = 54;
			this.switchOutputOnOff.OnChange += new System.EventHandler(this.switchOutputOnOff_OnChange);
			// 
			// popCurrentMenu
			// 
			this.popCurrentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popCurrentMenuResume,
            this.popCurrentMenuZoomOut,
            this.popCurrentMenuZoomIn,
            this.popCurrentMenuZoomBox});
			this.popCurrentMenu.Name = "contextMenuStrip1";
			this.popCurrentMenu.Size = new System.Drawing.Size(147, 92);
			// 
			// popCurrentMenuResume
			// 
			this.popCurrentMenuResume.Name = "popCurrentMenuResume";
			this.popCurrentMenuResume.Size = new System.Drawing.Size(146, 22);
			this.popCurrentMenuResume.Text = "Resume";
			this.popCurrentMenuResume.Click += new System.EventHandler(this.popCurrentMenuResume_Click);
			// 
			// popCurrentMenuZoomOut
			// 
			this.popCurrentMenuZoomOut.Name = "popCurrentMenuZoomOut";
			this.popCurrentMenuZoomOut.Size = new System.Drawing.Size(146, 22);
			this.popCurrentMenuZoomOut.Text = "Zoom Out";
			this.popCurrentMenuZoomOut.Click += new System.EventHandler(this.popCurrentMenuZoomOut_Click);
			// 
			// popCurrentMenuZoomIn
			// 
			this.popCurrentMenuZoomIn.Name = "popCurrentMenuZoomIn";
			this.popCurrentMenuZoomIn.Size = new System.Drawing.Size(146, 22);
			this.popCurrentMenuZoomIn.Text = "Zoom In";
			this.popCurrentMenuZoomIn.Click += new System.EventHandler(this.popCurrentMenuZoomIn_Click);
			// 
			// popCurrentMenuZoomBox
			// 
			this.popCurrentMenuZoomBox.Name = "popCurrentMenuZoomBox";
			this.popCurrentMenuZoomBox.Size = new System.Drawing.Size(146, 22);
			this.popCurrentMenuZoomBox.Text = "PartialZoom";
			this.popCurrentMenuZoomBox.Click += new System.EventHandler(this.popCurrentMenuZoomBox_Click);
			// 
			// popVoltageMenu
			// 
			this.popVoltageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popResume,
            this.popZoomOut,
            this.popZoomIn,
            this.popPartialZoom});
			this.popVoltageMenu.Name = "contextMenuStrip1";
			this.popVoltageMenu.Size = new System.Drawing.Size(147, 92);
			// 
			// popResume
			// 
			this.popResume.Name = "popResume";
			this.popResume.Size = new System.Drawing.Size(146, 22);
			this.popResume.Text = "Resume";
			this.popResume.Click += new System.EventHandler(this.popResume_Click);
			// 
			// popZoomOut
			// 
			this.popZoomOut.Name = "popZoomOut";
			this.popZoomOut.Size = new System.Drawing.Size(146, 22);
			this.popZoomOut.Text = "Zoom Out";
			this.popZoomOut.Click += new System.EventHandler(this.popZoomOut_Click);
			// 
			// popZoomIn
			// 
			this.popZoomIn.Name = "popZoomIn";
			this.popZoomIn.Size = new System.Drawing.Size(146, 22);
			this.popZoomIn.Text = "Zoom In";
			this.popZoomIn.Click += new System.EventHandler(this.popZoomIn_Click);
			// 
			// popPartialZoom
			// 
			this.popPartialZoom.Name = "popPartialZoom";
			this.popPartialZoom.Size = new System.Drawing.Size(146, 22);
			this.popPartialZoom.Text = "PartialZoom";
			this.popPartialZoom.Click += new System.EventHandler(this.popPartialZoom_Click);
			// 
			// IT6800AForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1148, 506);
			this.Controls.Add(this.panelGeneralSet);
			this.Controls.Add(this.panelFastSet);
			this.Controls.Add(this.barToolBar);
			this.Name = "IT6800AForm";
			this.Text = "IT6800AForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IT6800AForm_FormClosing);
			this.Shown += new System.EventHandler(this.IT6800AForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barToolBar)).EndInit();
			this.panelFastSet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SuperTabControl)).EndInit();
			this.SuperTabControl.ResumeLayout(false);
			this.superTabControlPanel4.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdGONG)).EndInit();
			this.panel16.ResumeLayout(false);
			this.superTabControlPanel2.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdProgram)).EndInit();
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.grpRunTimes.ResumeLayout(false);
			this.grpRunTimes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).EndInit();
			this.superTabControlPanel1.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.grpScan.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdScan)).EndInit();
			this.panel11.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.grpHotKey.ResumeLayout(false);
			this.panelGeneralSet.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panPlotA.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pltCurrent)).EndInit();
			this.panPlotV.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pltVoltage)).EndInit();
			this.panKnokSetValue.ResumeLayout(false);
			this.panKnokSetAValue.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.knobSetAValue)).EndInit();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).EndInit();
			this.panKnokSetVValue.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.knobSetVValue)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).EndInit();
			this.panSetStatues.ResumeLayout(false);
			this.panSetStatues.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ledList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.switchHighLowerRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ledCC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ledCV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ledOT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ledOV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).EndInit();
			this.popCurrentMenu.ResumeLayout(false);
			this.popVoltageMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private DevComponents.DotNetBar.SuperTabControl superTabControl1;
		private DevComponents.DotNetBar.Bar barToolBar;
		private DevComponents.DotNetBar.ButtonItem btnOnLine;
		private DevComponents.DotNetBar.ButtonItem btnOffLine;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		private DevComponents.DotNetBar.LabelItem labelItem3;
		private DevComponents.DotNetBar.ButtonItem btnClearProtect;
		private DevComponents.DotNetBar.ButtonItem btnLoadParamter;
		private DevComponents.DotNetBar.ButtonItem btnSaveParamter;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
		private System.Windows.Forms.Panel panelFastSet;
		private DevComponents.DotNetBar.SuperTabControl SuperTabControl;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.DataGridView grdGONG;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGoNGStep;
		private System.Windows.Forms.DataGridViewComboBoxColumn colGoNGMode;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGoNGSet;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGoNGMeasure;
		private System.Windows.Forms.DataGridViewComboBoxColumn colType;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGoNGMax;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGoNGMin;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGoNGDelay;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGoNGPass;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Button btnGoNGExport;
		private System.Windows.Forms.Button btnGoNGImport;
		private System.Windows.Forms.Button btnGONGInsert;
		private System.Windows.Forms.Button btnGONGDelete;
		private System.Windows.Forms.Button btnGONGAdd;
		private DevComponents.DotNetBar.ButtonX btnGONGRun;
		private DevComponents.DotNetBar.SuperTabItem tabGONG;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.DataGridView grdProgram;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStep;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colProgramSetVValue;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colProgramSetAValue;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDelayValue;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Button btnProgramExport;
		private System.Windows.Forms.Button btnProgramImport;
		private DevComponents.DotNetBar.ButtonX btnProgramRun;
		private System.Windows.Forms.CheckBox ckxRunSequencefromPC;
		private System.Windows.Forms.Button btnProgramDownLoad;
		private System.Windows.Forms.Button btnProgramInsert;
		private System.Windows.Forms.Button btnProgramDelete;
		private System.Windows.Forms.Button btnProgramAdd;
		private System.Windows.Forms.GroupBox grpRunTimes;
		private System.Windows.Forms.Label lblProgramRunCount;
		private AxisDigitalLibrary.AxiIntegerOutputX edtRunTimes;
		private System.Windows.Forms.RadioButton rdbRunTimesCustom;
		private System.Windows.Forms.RadioButton rdbRunTimesRepeat;
		private System.Windows.Forms.RadioButton rdbRunTimesOnce;
		private DevComponents.DotNetBar.SuperTabItem tabProgram;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.GroupBox grpScan;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.DataGridView grdScan;
		private System.Windows.Forms.DataGridViewComboBoxColumn colScanType;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStart;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStop;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStep;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanDelay;
		private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colLoop;
		private System.Windows.Forms.Panel panel11;
		private DevComponents.DotNetBar.ButtonX btnScanRun;
		private System.Windows.Forms.Button btnScanDelete;
		private System.Windows.Forms.Button btnScanAdd;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.GroupBox grpHotKey;
		private DevComponents.DotNetBar.ButtonX btnHotKey4;
		private DevComponents.DotNetBar.ButtonX btnHotKey3;
		private DevComponents.DotNetBar.ButtonX btnHotKey2;
		private DevComponents.DotNetBar.ButtonX btnHotKey1;
		private DevComponents.DotNetBar.SuperTabItem tabFastSet;
		private System.Windows.Forms.Panel panelGeneralSet;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panPlotA;
		private AxiPlotLibrary.AxiPlotX pltCurrent;
		private System.Windows.Forms.Panel panPlotV;
		private AxiPlotLibrary.AxiPlotX pltVoltage;
		private System.Windows.Forms.Panel panKnokSetValue;
		private System.Windows.Forms.Panel panKnokSetAValue;
		private System.Windows.Forms.Panel panel12;
		private AxisAnalogLibrary.AxiKnobX knobSetAValue;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label lblCurrent;
		private System.Windows.Forms.Label lblMeasureA;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureA;
		private System.Windows.Forms.Panel panKnokSetVValue;
		private System.Windows.Forms.Panel panel7;
		private AxisAnalogLibrary.AxiKnobX knobSetVValue;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label lblVoltage;
		private System.Windows.Forms.Label lblMeasureV;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureV;
		private System.Windows.Forms.Panel panSetStatues;
		private AxisDigitalLibrary.AxiLedRectangleX ledList;
		private System.Windows.Forms.Label lblList;
		private System.Windows.Forms.Label lblLowerRange;
		private System.Windows.Forms.Label lblHighRange;
		private AxisDigitalLibrary.AxiSwitchToggleX switchHighLowerRange;
		private AxisDigitalLibrary.AxiLedRectangleX ledCC;
		private System.Windows.Forms.Label lblCC;
		private AxisDigitalLibrary.AxiLedRectangleX ledCV;
		private System.Windows.Forms.Label lblCV;
		private AxisDigitalLibrary.AxiLedRectangleX ledOT;
		private System.Windows.Forms.Label lblOT;
		private AxisDigitalLibrary.AxiLedRectangleX ledOV;
		private System.Windows.Forms.Label lblOV;
		private System.Windows.Forms.Label lblOutputOff;
		private System.Windows.Forms.Label lblOutputOn;
		private AxisDigitalLibrary.AxiSwitchToggleX switchOutputOnOff;
		private System.Windows.Forms.ContextMenuStrip popCurrentMenu;
		private System.Windows.Forms.ToolStripMenuItem popCurrentMenuResume;
		private System.Windows.Forms.ToolStripMenuItem popCurrentMenuZoomOut;
		private System.Windows.Forms.ToolStripMenuItem popCurrentMenuZoomIn;
		private System.Windows.Forms.ToolStripMenuItem popCurrentMenuZoomBox;
		private System.Windows.Forms.ContextMenuStrip popVoltageMenu;
		private System.Windows.Forms.ToolStripMenuItem popResume;
		private System.Windows.Forms.ToolStripMenuItem popZoomOut;
		private System.Windows.Forms.ToolStripMenuItem popZoomIn;
		private System.Windows.Forms.ToolStripMenuItem popPartialZoom;
	}
}
