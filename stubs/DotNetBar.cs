// Stand-in for the DevComponents DotNetBar library: the toolbar, tab control, buttons,
// numeric grid columns and numeric editor the form uses, built on standard WinForms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { BlueOrb, Orange, OrangeWithBackground, Office2007WithBackground, System }
    public enum eDotNetBarStyle { Office2000, Office2003 }
    public enum eButtonStyle { ImageAndText }
    public enum eCornerType { Square }

    /// <summary>An item shown as a ToolStripItem (View) on the toolbar or tab strip that holds it.</summary>
    public class BaseItem
    {
        internal readonly ToolStripItem View;
        bool enabled = true, visible = true;

        public BaseItem() : this(new ToolStripButton()) { }

        internal BaseItem(ToolStripItem view)
        {
            View = view;
            view.Click += (s, e) => Click?.Invoke(this, e);
        }

        public string Name { get { return View.Name; } set { View.Name = value; } }
        public string Text { get { return View.Text; } set { View.Text = value; } }
        public bool Enabled { get { return enabled; } set { enabled = value; View.Enabled = value; } }
        public bool Visible { get { return visible; } set { visible = value; View.Available = value; } }
        public event EventHandler Click;
    }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }
        public Image Image { get { return View.Image; } set { View.Image = value; } }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() : base(new ToolStripLabel()) { }
    }

    /// <summary>Items kept in step with a ToolStrip (none for sub-items that are not shown).</summary>
    public class BaseItemCollection : Collection<BaseItem>
    {
        readonly ToolStrip strip;

        internal BaseItemCollection(ToolStrip strip) { this.strip = strip; }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            strip?.Items.Insert(index, item.View);
        }
    }

    public class ColorScheme
    {
        public Color ItemSeparator { get; set; }
    }

    /// <summary>Toolbar: one ToolStrip item per BaseItem; clicking an item raises its Click.</summary>
    public class Bar : ToolStrip, ISupportInitialize
    {
        public Bar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Items = new BaseItemCollection(this);
        }

        public new BaseItemCollection Items { get; }
        /// <summary>
        /// AntiAlias, ColorScheme, SingleLineColor and Style are only stored, and nothing in this
        /// stub draws with them, whereas DotNetBar renders the bar using these settings.
        /// </summary>
        public bool AntiAlias { get; set; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public Color SingleLineColor { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControlBoxItem : BaseItem
    {
        public ControlBoxItem() { SubItems = new BaseItemCollection(null); }

        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItemCollection SubItems { get; }
    }

    public class SuperTabItem : BaseItem
    {
        Control attachedControl;

        /// <summary>The panel shown while this tab is selected.</summary>
        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; (View.Owner?.Parent as SuperTabControl)?.ShowSelectedTab(); }
        }

        public bool GlobalItem { get; set; }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>Tab buttons along the top; only the selected tab's attached panel is visible.</summary>
    public class SuperTabControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        int selectedTabIndex;

        public SuperTabControl()
        {
            Tabs = new BaseItemCollection(strip);
            strip.ItemClicked += (s, e) =>
            {
                for (int i = 0; i < Tabs.Count; i++)
                    if (Tabs[i].View == e.ClickedItem) SelectedTabIndex = i;
            };
            strip.ItemAdded += (s, e) => ShowSelectedTab();
            Controls.Add(strip);
        }

        public BaseItemCollection Tabs { get; }
        public ControlBoxItem ControlBox { get; } = new ControlBoxItem();
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get { return strip.Font; } set { strip.Font = value; } }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set { selectedTabIndex = value; ShowSelectedTab(); }
        }

        internal void ShowSelectedTab()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                bool selected = i == selectedTabIndex;
                if (Tabs[i].View is ToolStripButton button) button.Checked = selected;
                Control panel = (Tabs[i] as SuperTabItem)?.AttachedControl;
                if (panel != null) panel.Visible = selected;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Docking works from the back of the z-order: keep the tab strip last so it takes the top edge.
            if (e.Control != strip) strip.SendToBack();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RoundRectangleShapeDescriptor
    {
        /// <summary>
        /// The corner size is ignored, and ButtonX never reads Shape or Style, so buttons here keep
        /// the square look of a standard Button, unlike DotNetBar, whose ButtonX draws the rounded
        /// shape this describes.
        /// </summary>
        public RoundRectangleShapeDescriptor(int cornerSize) { }
    }

    /// <summary>A Button whose ColorTable is shown as its back colour.</summary>
    public class ButtonX : Button
    {
        static readonly Color[] BackColors =
            { Color.LightSkyBlue, Color.Orange, Color.Orange, Color.Gainsboro, SystemColors.Control };
        eButtonColor colorTable = eButtonColor.System;

        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set { colorTable = value; BackColor = BackColors[(int)value]; }
        }

        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
    }

    /// <summary>Grid column look settings; only stored.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }

        internal ElementStyle Copy() { return (ElementStyle)MemberwiseClone(); }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>Text-box cell that parses typed text as a number and clamps it to its column's range.</summary>
    internal class NumericInputCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string text = (formattedValue as string)?.Trim();
            if (string.IsNullOrEmpty(text))
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            double value = double.Parse(text, NumberStyles.Any, cellStyle.FormatProvider);
            if (OwningColumn is DataGridViewIntegerInputColumn intColumn)
                return (int)Math.Round(Math.Max(intColumn.MinValue, Math.Min(intColumn.MaxValue, value)));
            if (OwningColumn is DataGridViewDoubleInputColumn doubleColumn)
                return Math.Max(doubleColumn.MinValue, Math.Min(doubleColumn.MaxValue, value));
            return value;
        }
    }

    public class DataGridViewDoubleInputColumn : DataGridViewColumn
    {
        public DataGridViewDoubleInputColumn() : base(new NumericInputCell { ValueType = typeof(double) })
        {
            ValueType = typeof(double);
        }

        public ElementStyle BackgroundStyle { get; private set; } = new ElementStyle();
        public string DisplayFormat { get { return DefaultCellStyle.Format; } set { DefaultCellStyle.Format = value; } }
        public double Increment { get; set; } = 1;
        public double MinValue { get; set; } = double.MinValue;
        public double MaxValue { get; set; } = double.MaxValue;

        public override object Clone()
        {
            var column = (DataGridViewDoubleInputColumn)base.Clone();
            column.BackgroundStyle = BackgroundStyle.Copy();
            column.Increment = Increment;
            column.MinValue = MinValue;
            column.MaxValue = MaxValue;
            return column;
        }
    }

    public class DataGridViewIntegerInputColumn : DataGridViewColumn
    {
        public DataGridViewIntegerInputColumn() : base(new NumericInputCell { ValueType = typeof(int) })
        {
            ValueType = typeof(int);
        }

        public ElementStyle BackgroundStyle { get; private set; } = new ElementStyle();
        public int MinValue { get; set; } = int.MinValue;
        public int MaxValue { get; set; } = int.MaxValue;

        public override object Clone()
        {
            var column = (DataGridViewIntegerInputColumn)base.Clone();
            column.BackgroundStyle = BackgroundStyle.Copy();
            column.MinValue = MinValue;
            column.MaxValue = MaxValue;
            return column;
        }
    }
}

namespace DevComponents.Editors
{
    /// <summary>Number editor with 4 decimals; Value is clamped to MinValue..MaxValue.</summary>
    public class DoubleInput : NumericUpDown
    {
        public DoubleInput()
        {
            DecimalPlaces = 4;
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }

        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = value <= MinValue ? Minimum : value >= MaxValue ? Maximum : (decimal)value; }
        }

        public double MinValue { get { return (double)Minimum; } set { Minimum = (decimal)value; } }
        public double MaxValue { get { return (double)Maximum; } set { Maximum = (decimal)value; } }
    }
}
