// Stand-in for Spire.Doc's Document: a word-processing document held as sections of paragraphs,
// form fields and tables. .docx files (and "Doc" streams, read and written here as .docx) are read
// and written with the served DocumentFormat.OpenXml package, text files are read line by line, and
// PDF output is laid out and written with the served PDFsharp package. Rendering pages to pictures
// is not done: that gives blank page-sized bitmaps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Spire.Doc.Collections;
using Spire.Doc.Documents;
using Spire.Doc.Fields;

namespace Spire.Doc
{
    public enum FileFormat
    {
        Doc,
        Docx,
        PDF,
        Txt
    }

    public class Document : IDisposable
    {
        public Document()
        {
        }

        public Document(string fileName)
        {
            LoadFromFile(fileName);
        }

        public Document(Stream stream, FileFormat fileFormat)
        {
            LoadFromStream(stream, fileFormat);
        }

        public SectionCollection Sections { get; } = new SectionCollection();

        public StyleCollection Styles { get; } = new StyleCollection();

        public Paragraph LastParagraph
        {
            get
            {
                return Sections.Cast<Section>().Reverse()
                    .SelectMany(section => section.Body.ChildObjects.OfType<Paragraph>().Reverse())
                    .FirstOrDefault();
            }
        }

        public Section AddSection()
        {
            var section = new Section(this);
            Sections.Add(section);
            return section;
        }

        /// <summary>
        /// Only a .txt extension picks the line reader. Every other file, a binary .doc included,
        /// goes to the .docx reader. Spire.Doc recognizes the file's format itself.
        /// </summary>
        public void LoadFromFile(string fileName)
        {
            FileFormat format = string.Equals(Path.GetExtension(fileName), ".txt", StringComparison.OrdinalIgnoreCase)
                ? FileFormat.Txt
                : FileFormat.Docx;
            using (var stream = File.OpenRead(fileName))
            {
                LoadFromStream(stream, format);
            }
        }

        public void LoadFromStream(Stream stream, FileFormat fileFormat)
        {
            Sections.Clear();
            Styles.Clear();
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            switch (fileFormat)
            {
                case FileFormat.Txt:
                    Section section = AddSection();
                    using (var reader = new StreamReader(copy, Encoding.UTF8, true))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            section.AddParagraph().AppendText(line);
                        }
                    }
                    break;
                case FileFormat.Doc:
                case FileFormat.Docx:
                    DocxReader.Read(this, copy);
                    break;
                default:
                    throw new NotSupportedException("Reading " + fileFormat + " is not supported.");
            }
        }

        public void SaveToStream(Stream stream, FileFormat fileFormat)
        {
            switch (fileFormat)
            {
                case FileFormat.PDF:
                    PdfWriter.Write(this, stream);
                    break;
                case FileFormat.Txt:
                    var writer = new StreamWriter(stream, Encoding.UTF8);
                    foreach (Section section in Sections)
                    {
                        foreach (Paragraph paragraph in section.Body.ChildObjects.OfType<Paragraph>())
                        {
                            writer.WriteLine(paragraph.Text);
                        }
                    }
                    writer.Flush();
                    break;
                default:
                    DocxWriter.Write(this, stream);
                    break;
            }
        }

        public void SaveToFile(string fileName, FileFormat fileFormat)
        {
            using (var stream = File.Create(fileName))
            {
                SaveToStream(stream, fileFormat);
            }
        }

        /// <summary>
        /// Replaces every occurrence of a text in the document's paragraphs and returns how many
        /// were replaced. A paragraph whose match runs over several text runs is joined into its
        /// first run.
        /// </summary>
        public int Replace(string matchString, string newValue, bool caseSensitive, bool wholeWord)
        {
            if (string.IsNullOrEmpty(matchString))
            {
                return 0;
            }
            string pattern = Regex.Escape(matchString);
            if (wholeWord)
            {
                pattern = @"(?<!\w)" + pattern + @"(?!\w)";
            }
            var regex = new Regex(pattern, caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase);
            int count = 0;
            foreach (Paragraph paragraph in AllParagraphs())
            {
                foreach (TextRange range in paragraph.Items.OfType<TextRange>())
                {
                    int found = regex.Matches(range.Text ?? string.Empty).Count;
                    if (found > 0)
                    {
                        range.Text = regex.Replace(range.Text, newValue.Replace("$", "$$"));
                        count += found;
                    }
                }
                var ranges = paragraph.Items.OfType<TextRange>().ToList();
                string joined = string.Concat(ranges.Select(r => r.Text));
                int spanning = regex.Matches(joined).Count;
                if (spanning > 0 && ranges.Count > 1)
                {
                    ranges[0].Text = regex.Replace(joined, newValue.Replace("$", "$$"));
                    foreach (TextRange rest in ranges.Skip(1))
                    {
                        paragraph.Items.Remove(rest);
                    }
                    count += spanning;
                }
            }
            return count;
        }

        /// <summary>
        /// This stub ignores pageIndex and type, so every call gives the same white bitmap: 794 by
        /// 1123, or 1123 by 794 when the first section is landscape. Spire.Doc renders the
        /// requested page in the requested image type.
        /// </summary>
        public Image SaveToImages(int pageIndex, ImageType type)
        {
            Section section = Sections.Cast<Section>().FirstOrDefault();
            bool landscape = section != null && section.PageSetup.Orientation == PageOrientation.Landscape;
            var bitmap = landscape ? new Bitmap(1123, 794) : new Bitmap(794, 1123);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
            }
            return bitmap;
        }

        /// <summary>
        /// This gives a single image whatever the document's length. Spire.Doc gives one image for
        /// each page.
        /// </summary>
        public Image[] SaveToImages(ImageType type)
        {
            return new[] { SaveToImages(0, type) };
        }

        /// <summary>
        /// The body is empty, so disposing frees nothing and the document stays usable afterwards.
        /// Spire.Doc's Dispose releases the document's resources.
        /// </summary>
        public void Dispose()
        {
        }

        internal IEnumerable<Paragraph> AllParagraphs()
        {
            foreach (Section section in Sections)
            {
                foreach (object item in section.Body.ChildObjects)
                {
                    if (item is Paragraph paragraph)
                    {
                        yield return paragraph;
                    }
                    else if (item is Table table)
                    {
                        foreach (TableRow row in table.Rows)
                        {
                            foreach (TableCell cell in row.Cells)
                            {
                                foreach (Paragraph cellParagraph in cell.Paragraphs)
                                {
                                    yield return cellParagraph;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    public class Section
    {
        internal Section(Document document)
        {
            Document = document;
            Body = new Body(this);
        }

        public Document Document { get; }

        public Body Body { get; }

        public PageSetup PageSetup { get; } = new PageSetup();

        public Paragraph AddParagraph()
        {
            var paragraph = new Paragraph(Document) { OwnerTextBody = Body };
            Body.ChildObjects.Add(paragraph);
            return paragraph;
        }

        public Table AddTable(bool showBorder)
        {
            var table = new Table(Document, showBorder);
            Body.ChildObjects.Add(table);
            return table;
        }
    }

    public class PageSetup
    {
        public PageOrientation Orientation { get; set; }
    }

    /// <summary>The text body of a section: paragraphs and tables in order.</summary>
    public class Body
    {
        internal Body(Section section)
        {
            Section = section;
            ChildObjects = new DocumentObjectCollection(this);
        }

        internal Section Section { get; }

        public DocumentObjectCollection ChildObjects { get; }

        /// <summary>The form fields of the body's paragraphs, in document order.</summary>
        public FormFieldCollection FormFields
        {
            get
            {
                var fields = new FormFieldCollection();
                foreach (Paragraph paragraph in ChildObjects.OfType<Paragraph>())
                {
                    fields.AddRange(paragraph.Items.OfType<FormField>());
                }
                return fields;
            }
        }
    }
}

namespace Spire.Doc.Interface
{
    /// <summary>An item of a text body: a paragraph or a table.</summary>
    public interface IDocumentObject
    {
    }
}

namespace Spire.Doc.Collections
{
    public class SectionCollection : IEnumerable
    {
        private readonly List<Section> sections = new List<Section>();

        public int Count => sections.Count;

        public Section this[int index] => sections[index];

        internal void Add(Section section) => sections.Add(section);

        internal void Clear() => sections.Clear();

        public IEnumerator GetEnumerator() => sections.GetEnumerator();
    }

    public class StyleCollection : IEnumerable
    {
        private readonly List<ParagraphStyle> styles = new List<ParagraphStyle>();

        public void Add(ParagraphStyle style) => styles.Add(style);

        internal ParagraphStyle Find(string name) => styles.LastOrDefault(style => style.Name == name);

        internal void Clear() => styles.Clear();

        public IEnumerator GetEnumerator() => styles.GetEnumerator();
    }

    public class FormFieldCollection : IEnumerable
    {
        private readonly List<FormField> fields = new List<FormField>();

        public int Count => fields.Count;

        internal void AddRange(IEnumerable<FormField> items) => fields.AddRange(items);

        public IEnumerator GetEnumerator() => fields.GetEnumerator();
    }

    public class DocumentObjectCollection : IEnumerable
    {
        private readonly Body owner;
        private readonly List<Spire.Doc.Interface.IDocumentObject> items = new List<Spire.Doc.Interface.IDocumentObject>();

        internal DocumentObjectCollection(Body owner)
        {
            this.owner = owner;
        }

        public int Count => items.Count;

        public int IndexOf(Spire.Doc.Interface.IDocumentObject item) => items.IndexOf(item);

        public void Insert(int index, Spire.Doc.Interface.IDocumentObject item)
        {
            items.Remove(item);
            items.Insert(index, item);
            if (item is Paragraph paragraph)
            {
                paragraph.OwnerTextBody = owner;
            }
        }

        public void Remove(Spire.Doc.Interface.IDocumentObject item) => items.Remove(item);

        internal void Add(Spire.Doc.Interface.IDocumentObject item) => items.Add(item);

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
