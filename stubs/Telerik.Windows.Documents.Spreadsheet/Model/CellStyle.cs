// Stand-in for the Telerik spreadsheet model's named cell styles (CellStyle and the workbook's style
// collection) as the export code creates and applies them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Telerik.Windows.Documents.Spreadsheet.PropertySystem
{
    public class CellStyle
    {
        internal CellStyle(string name, CellStyleCategory category, bool isRemovable)
        {
            this.Name = name;
            this.Category = category;
            this.IsRemovable = isRemovable;
            this.Properties = new CellProperties();
        }

        internal CellProperties Properties { get; private set; }

        public string Name { get; private set; }

        public CellStyleCategory Category { get; private set; }

        internal bool IsRemovable { get; private set; }

        public bool IsBold
        {
            get { return this.Properties.IsBold ?? false; }
            set { this.Properties.IsBold = value; }
        }


        public double FontSize
        {
            get { return this.Properties.FontSize ?? SpreadsheetDefaultValues.DefaultFontSize; }
            set { this.Properties.FontSize = value; }
        }

        public ThemableFontFamily FontFamily
        {
            get { return this.Properties.FontFamily; }
            set { this.Properties.FontFamily = value; }
        }

        public ThemableColor ForeColor
        {
            get { return this.Properties.ForeColor; }
            set { this.Properties.ForeColor = value; }
        }

        public IFill Fill
        {
            get { return this.Properties.Fill; }
            set { this.Properties.Fill = value; }
        }

        public UnderlineType Underline
        {
            get { return this.Properties.Underline ?? UnderlineType.None; }
            set { this.Properties.Underline = value; }
        }

        public RadHorizontalAlignment HorizontalAlignment
        {
            get { return this.Properties.HorizontalAlignment ?? RadHorizontalAlignment.General; }
            set { this.Properties.HorizontalAlignment = value; }
        }

        public RadVerticalAlignment VerticalAlignment
        {
            get { return this.Properties.VerticalAlignment ?? RadVerticalAlignment.Bottom; }
            set { this.Properties.VerticalAlignment = value; }
        }

        public bool IsWrapped
        {
            get { return this.Properties.IsWrapped ?? false; }
            set { this.Properties.IsWrapped = value; }
        }

        public int Indent
        {
            get { return this.Properties.Indent ?? 0; }
            set { this.Properties.Indent = value; }
        }

        public CellValueFormat Format
        {
            get { return this.Properties.Format ?? CellValueFormat.GeneralFormat; }
            set { this.Properties.Format = value; }
        }

        public CellBorder LeftBorder
        {
            get { return this.Properties.LeftBorder; }
            set { this.Properties.LeftBorder = value; }
        }

        public CellBorder TopBorder
        {
            get { return this.Properties.TopBorder; }
            set { this.Properties.TopBorder = value; }
        }

        public CellBorder RightBorder
        {
            get { return this.Properties.RightBorder; }
            set { this.Properties.RightBorder = value; }
        }

        public CellBorder BottomBorder
        {
            get { return this.Properties.BottomBorder; }
            set { this.Properties.BottomBorder = value; }
        }

        /// <summary>
        /// Both methods do nothing in this stub, so every setter changes the style at once; in
        /// Telerik, BeginUpdate and EndUpdate bracket a batch of changes to a style.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }
    }

}

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

    public class CellStyleCollection : IEnumerable<CellStyle>
    {
        private readonly List<CellStyle> styles = new List<CellStyle>();

        internal CellStyleCollection()
        {
            this.styles.Add(new CellStyle("Normal", CellStyleCategory.Normal, false));
        }

        public int Count
        {
            get { return this.styles.Count; }
        }

        public CellStyle this[string styleName]
        {
            get { return this.GetByName(styleName); }
        }

        public CellStyle Add(string styleName, CellStyleCategory category = CellStyleCategory.Custom, bool isCustom = true)
        {
            if (this.Contains(styleName))
            {
                throw new InvalidOperationException("A style named " + styleName + " already exists.");
            }

            CellStyle style = new CellStyle(styleName, category, isCustom);
            this.styles.Add(style);
            return style;
        }

        public bool Contains(string styleName)
        {
            return this.GetByName(styleName) != null;
        }

        public CellStyle GetByName(string styleName)
        {
            return this.styles.FirstOrDefault(s => string.Equals(s.Name, styleName, StringComparison.OrdinalIgnoreCase));
        }

        public bool Remove(string styleName)
        {
            CellStyle style = this.GetByName(styleName);
            return style != null && style.IsRemovable && this.styles.Remove(style);
        }

        public IEnumerator<CellStyle> GetEnumerator()
        {
            return this.styles.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    internal static class SpreadsheetDefaultValues
    {
        /// <summary>Default font size, in device-independent pixels (11pt).</summary>
        public const double DefaultFontSize = 11d * 96d / 72d;

        /// <summary>Default column width, in device-independent pixels.</summary>
        public const double DefaultColumnWidth = 65d;

        /// <summary>Default row height, in device-independent pixels.</summary>
        public const double DefaultRowHeight = 20d;
    }
}
