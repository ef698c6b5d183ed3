// Stand-in for Spire.Doc's document content (paragraphs, text runs, form fields, tables, styles
// and their formatting): what this program's contract, letter and compliance documents read and
// build.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Spire.Doc.Documents;
using Spire.Doc.Fields;
using Spire.Doc.Formatting;
using Spire.Doc.Interface;
using Spire.Doc.Tables;

namespace Spire.Doc
{
    public class Table : IDocumentObject
    {
        private readonly Document document;

        internal Table(Document document, bool showBorder)
        {
            this.document = document;
            ShowBorder = showBorder;
        }

        internal bool ShowBorder { get; }

        internal AutoFitBehaviorType AutoFitBehavior { get; private set; } = AutoFitBehaviorType.AutoFitToWindow;

        public List<TableRow> Rows { get; } = new List<TableRow>();

        public TableFormat TableFormat { get; } = new TableFormat();

        public TableCell this[int row, int column] => Rows[row].Cells[column];

        /// <summary>Makes the table rowCount rows of columnCount empty cells.</summary>
        public void ResetCells(int rowCount, int columnCount)
        {
            Rows.Clear();
            for (int r = 0; r < rowCount; r++)
            {
                var row = new TableRow();
                for (int c = 0; c < columnCount; c++)
                {
                    row.Cells.Add(new TableCell(document));
                }
                Rows.Add(row);
            }
        }

        public void AutoFit(AutoFitBehaviorType behavior)
        {
            AutoFitBehavior = behavior;
        }
    }

    public class TableRow
    {
        public List<TableCell> Cells { get; } = new List<TableCell>();

        public bool IsHeader { get; set; }

        /// <summary>
        /// Only stored here; neither writer reads it, unlike Spire.Doc, where it sets the row's
        /// height rule.
        /// </summary>
        public TableRowHeightType HeightType { get; set; }

        public RowFormat RowFormat { get; } = new RowFormat();
    }

    public class TableCell
    {
        private readonly Document document;

        internal TableCell(Document document)
        {
            this.document = document;
        }

        public List<Paragraph> Paragraphs { get; } = new List<Paragraph>();

        /// <summary>Width, in percent of the table when CellWidthType is Percentage.</summary>
        public float Width { get; set; }

        public CellWidthType CellWidthType { get; set; }

        public CellFormat CellFormat { get; } = new CellFormat();

        public Paragraph AddParagraph()
        {
            var paragraph = new Paragraph(document);
            Paragraphs.Add(paragraph);
            return paragraph;
        }
    }
}

namespace Spire.Doc.Documents
{
    public enum HorizontalAlignment
    {
        /// <summary>
        /// Only Left is defined here; Spire.Doc's enum also has centered, right and justified
        /// alignment.
        /// </summary>
        Left
    }

    public enum VerticalAlignment
    {
        Top,
        Middle
    }

    public enum BorderStyle
    {
        /// <summary>
        /// Only two styles are defined here; Spire.Doc also has single, double and many other
        /// border lines.
        /// </summary>
        None,
        Hairline
    }

    public enum PageOrientation
    {
        Portrait,
        Landscape
    }

    public enum ImageType
    {
        Bitmap
    }

    public enum AutoFitBehaviorType
    {
        AutoFitToContents,
        AutoFitToWindow
    }

    public enum TableRowHeightType
    {
        Auto,
        AtLeast
    }

    public enum CellWidthType
    {
        Auto,
        Percentage
    }

    public class Paragraph : IDocumentObject
    {
        private readonly Document document;
        private ParagraphStyle ownStyle;

        internal Paragraph(Document document)
        {
            this.document = document;
        }

        public Body OwnerTextBody { get; internal set; }

        public ParagraphFormat Format { get; } = new ParagraphFormat();

        /// <summary>The paragraph's text runs and form fields in order.</summary>
        internal List<object> Items { get; } = new List<object>();

        internal string StyleName { get; private set; }

        public string Text => string.Concat(Items.Select(item => item is TextRange range ? range.Text : ((FormField)item).Text));

        public TextRange AppendText(string text)
        {
            var range = new TextRange { Text = text };
            Items.Add(range);
            return range;
        }

        internal FormField AppendField(string name)
        {
            var field = new FormField { Name = name, OwnerParagraph = this };
            Items.Add(field);
            return field;
        }

        public void ApplyStyle(string styleName)
        {
            StyleName = styleName;
            ownStyle = null;
        }

        /// <summary>The paragraph's style; changing its formatting changes this paragraph's text.</summary>
        public ParagraphStyle GetStyle()
        {
            ParagraphStyle style = StyleName == null ? null : document?.Styles.Find(StyleName);
            if (style == null)
            {
                style = ownStyle ?? (ownStyle = new ParagraphStyle(document));
            }
            return style;
        }

        /// <summary>Font of a run: its own settings over the paragraph style's.</summary>
        internal CharacterFormat EffectiveFormat(CharacterFormat own)
        {
            CharacterFormat style = GetStyle().CharacterFormat;
            return new CharacterFormat
            {
                FontName = own.FontName ?? style.FontName,
                FontSize = own.FontSize > 0 ? own.FontSize : style.FontSize,
                Bold = own.Bold || style.Bold
            };
        }
    }

    public class ParagraphStyle
    {
        public ParagraphStyle(Document document)
        {
        }

        public string Name { get; set; }

        public CharacterFormat CharacterFormat { get; } = new CharacterFormat();
    }
}

namespace Spire.Doc.Fields
{
    public class TextRange
    {
        public string Text { get; set; }

        public CharacterFormat CharacterFormat { get; } = new CharacterFormat();
    }

    /// <summary>A text form field of a template: its name and the text filled in.</summary>
    public class FormField
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public Paragraph OwnerParagraph { get; internal set; }

        public CharacterFormat CharacterFormat { get; } = new CharacterFormat();
    }
}

namespace Spire.Doc.Formatting
{
    public class CharacterFormat
    {
        public string FontName { get; set; }

        /// <summary>Size in points; 0 where not set.</summary>
        public float FontSize { get; set; }

        public bool Bold { get; set; }

        public Font Font
        {
            get { return new Font(FontName ?? "Arial", FontSize > 0 ? FontSize : 11, Bold ? FontStyle.Bold : FontStyle.Regular); }
            set
            {
                if (value != null)
                {
                    FontName = value.Name;
                    FontSize = value.SizeInPoints;
                    Bold = value.Bold;
                }
            }
        }
    }

    public class ParagraphFormat
    {
        /// <summary>
        /// Only stored here; neither writer reads it, unlike Spire.Doc, which aligns the
        /// paragraph's lines by it.
        /// </summary>
        public HorizontalAlignment HorizontalAlignment { get; set; }
    }

    public class TableFormat
    {
        public Borders Borders { get; } = new Borders();
    }

    public class Borders
    {
        public Border Left { get; } = new Border();
        public Border Top { get; } = new Border();
        public Border Right { get; } = new Border();
        public Border Bottom { get; } = new Border();
        public Border Vertical { get; } = new Border();
        public Border Horizontal { get; } = new Border();

        internal IEnumerable<Border> All => new[] { Left, Top, Right, Bottom, Vertical, Horizontal };
    }

    public class Border
    {
        public BorderStyle BorderType { get; set; }

        /// <summary>Width of the line in points.</summary>
        public float LineWidth { get; set; }

        public Color Color { get; set; }
    }
}

namespace Spire.Doc.Tables
{
    public class RowFormat
    {
        public Color BackColor { get; set; }
    }

    public class CellFormat
    {
        public VerticalAlignment VerticalAlignment { get; set; }
    }
}
