// Stand-in for the Telerik rich-text document model (Telerik.Windows.Documents.Model): a document of
// sections, paragraphs, text spans and images, as the rich text box and the format providers of
// this program fill and read it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using Telerik.Windows.Documents.Layout;

namespace Telerik.Windows.Documents.Model
{
    public enum DocumentLayoutMode
    {
        Paged,
        Flow
    }

    public enum RadTextAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }

    public abstract class DocumentElement
    {
    }

    public class RadDocument : DocumentElement
    {
        /// <summary>The largest size a document is measured against.</summary>
        public static readonly Size MAX_DOCUMENT_SIZE = new Size(double.PositiveInfinity, double.PositiveInfinity);

        public RadDocument()
        {
            this.Sections = new SectionCollection(this);
            this.LayoutMode = DocumentLayoutMode.Paged;
            this.SectionDefaultPageSize = new Size(816, 1056);
            this.SectionDefaultPageMargin = new Padding(96);
            this.DefaultTabWidth = 48;
        }

        public SectionCollection Sections { get; private set; }

        public DocumentLayoutMode LayoutMode { get; set; }

        public Padding SectionDefaultPageMargin { get; set; }

        public Size SectionDefaultPageSize { get; set; }

        public double DefaultTabWidth { get; set; }

        public Size DesiredSize { get; private set; }

        /// <summary>Raised whenever the content is replaced or edited through the rich text box.</summary>
        public event EventHandler DocumentContentChanged;

        /// <summary>Estimates the size the content needs: images at their size, text lines at a fixed height.</summary>
        public void Measure(Size availableSize)
        {
            // Unlike Telerik's Measure, which lays the content out with real fonts, this stub only
            // estimates. Each character counts half its span's font size in width, each line
            // counts 1.2 times the font size in height, every paragraph is at least 19.2 high, and
            // the margins are added once. A 10-character span at size 16 measures 80 by 19.2;
            // adding the 96 margins on every side gives 272 by 211.2, capped by the available
            // size.
            double width = 0;
            double height = 0;
            foreach (Paragraph paragraph in this.EnumerateParagraphs())
            {
                double lineHeight = 0;
                double lineWidth = 0;
                foreach (Inline inline in paragraph.Inlines)
                {
                    ImageInline image = inline as ImageInline;
                    if (image != null)
                    {
                        lineHeight = Math.Max(lineHeight, image.Height);
                        lineWidth += image.Width;
                    }
                    else
                    {
                        Span span = inline as Span;
                        lineHeight = Math.Max(lineHeight, (span != null ? span.FontSize : 16) * 1.2);
                        lineWidth += span != null && span.Text != null ? span.Text.Length * (span.FontSize * 0.5) : 0;
                    }
                }

                width = Math.Max(width, lineWidth);
                height += Math.Max(lineHeight, 16 * 1.2);
            }

            double marginWidth = this.SectionDefaultPageMargin.Left + this.SectionDefaultPageMargin.Right;
            double marginHeight = this.SectionDefaultPageMargin.Top + this.SectionDefaultPageMargin.Bottom;
            this.DesiredSize = new Size(Math.Min(width + marginWidth, availableSize.Width), Math.Min(height + marginHeight, availableSize.Height));
        }

        /// <summary>
        /// Arrange does nothing in this stub, unlike Telerik's RadDocument, which lays the measured
        /// content out into the given rectangle.
        /// </summary>
        public void Arrange(RectangleF finalRectangle)
        {
        }

        internal IEnumerable<Paragraph> EnumerateParagraphs()
        {
            return this.Sections.SelectMany(s => s.Blocks.OfType<Paragraph>());
        }

        /// <summary>The document's text, one line per paragraph.</summary>
        internal string GetText()
        {
            return string.Join(Environment.NewLine, this.EnumerateParagraphs().Select(p => p.GetText()));
        }

        internal void OnContentChanged()
        {
            EventHandler handler = this.DocumentContentChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        internal static RadDocument FromText(string text)
        {
            RadDocument document = new RadDocument();
            Section section = new Section();
            string[] lines = (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            foreach (string line in lines)
            {
                Paragraph paragraph = new Paragraph();
                if (line.Length > 0)
                {
                    paragraph.Inlines.Add(new Span(line));
                }

                section.Blocks.Add(paragraph);
            }

            document.Sections.Add(section);
            return document;
        }
    }

    public class SectionCollection : Collection<Section>
    {
        internal SectionCollection(RadDocument owner)
        {
            this.Owner = owner;
        }

        internal RadDocument Owner { get; private set; }

        public Section First
        {
            get { return this.Count > 0 ? this[0] : null; }
        }

        public Section Last
        {
            get { return this.Count > 0 ? this[this.Count - 1] : null; }
        }
    }

    public class Section : DocumentElement
    {
        public Section()
        {
            this.Blocks = new BlockCollection();
        }

        public BlockCollection Blocks { get; private set; }
    }

    public abstract class Block : DocumentElement
    {
    }

    public class BlockCollection : Collection<Block>
    {
    }

    public class Paragraph : Block
    {
        public Paragraph()
        {
            this.Inlines = new InlineCollection();
            this.TextAlignment = RadTextAlignment.Left;
        }

        public InlineCollection Inlines { get; private set; }

        public RadTextAlignment TextAlignment { get; set; }

        internal string GetText()
        {
            StringBuilder text = new StringBuilder();
            foreach (Span span in this.Inlines.OfType<Span>())
            {
                text.Append(span.Text);
            }

            return text.ToString();
        }
    }

    public abstract class Inline : DocumentElement
    {
    }

    public class InlineCollection : Collection<Inline>
    {
    }

    public class Span : Inline
    {
        public Span()
        {
            this.FontSize = 16;
        }

        public Span(string text)
            : this()
        {
            this.Text = text;
        }

        public string Text { get; set; }

        /// <summary>
        /// FontSize is internal here, while Telerik's Span exposes it publicly.
        /// </summary>
        internal double FontSize { get; set; }

        internal bool IsBold { get; set; }

        internal bool IsItalic { get; set; }

        internal bool IsUnderlined { get; set; }
    }

    public class ImageInline : Inline
    {
        public ImageInline(WriteableBitmap writeableBitmap)
        {
            this.Bitmap = writeableBitmap;
            if (writeableBitmap != null)
            {
                this.Width = writeableBitmap.PixelWidth * 96d / (writeableBitmap.DpiX > 0 ? writeableBitmap.DpiX : 96d);
                this.Height = writeableBitmap.PixelHeight * 96d / (writeableBitmap.DpiY > 0 ? writeableBitmap.DpiY : 96d);
            }
        }

        internal BitmapSource Bitmap { get; private set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }
}

namespace Telerik.Windows.Documents.Layout
{
    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int top, int right, int bottom)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }
    }

    public struct PointF
    {
        public static readonly PointF Empty = new PointF(0, 0);

        public PointF(float x, float y)
        {
            this.X = x;
            this.Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    public struct RectangleF
    {
        public RectangleF(PointF location, Size size)
        {
            this.X = location.X;
            this.Y = location.Y;
            this.Width = (float)size.Width;
            this.Height = (float)size.Height;
        }

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }
}
