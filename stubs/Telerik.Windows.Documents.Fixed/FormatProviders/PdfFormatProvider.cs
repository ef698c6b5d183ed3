// Stand-in for the Telerik PDF format provider for fixed documents
// (Telerik.Windows.Documents.Fixed.FormatProviders.Pdf): Import reads the pages, their text (simple
// fonts) and the bookmarks of a PDF by handing on to PDFsharp; Export writes the document back.
// Also the text search over a fixed document (Telerik.Windows.Documents.Fixed.Search), the import
// settings and print settings, and the document source a PDF viewer loads from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Telerik.Windows.Documents.Common.FormatProviders;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.Import;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents.Fixed.Model.Navigation;
using Telerik.Windows.Documents.Fixed.Text;

namespace Telerik.Windows.Documents.Fixed.FormatProviders
{
    public enum ReadingMode
    {
        AllAtOnce,
        OnDemand
    }
}

namespace Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.Import
{
    public class PdfImportSettings
    {
        /// <summary>
        /// This stub never reads this setting or CopyStream. ImportOverride always copies the whole
        /// input into memory and builds every page at once, whereas Telerik's OnDemand mode parses
        /// pages only as they are needed.
        /// </summary>
        public ReadingMode ReadingMode { get; set; }

        public bool CopyStream { get; set; }

        /// <summary>Raised when the file cannot be read; a handler that sets Handled gets the pages read so far instead of the exception.</summary>
        public event EventHandler<DocumentUnhandledExceptionEventArgs> DocumentUnhandledException;

        internal bool OnDocumentUnhandledException(Exception exception)
        {
            EventHandler<DocumentUnhandledExceptionEventArgs> handler = this.DocumentUnhandledException;
            if (handler == null)
            {
                return false;
            }

            DocumentUnhandledExceptionEventArgs args = new DocumentUnhandledExceptionEventArgs(exception);
            handler(this, args);
            return args.Handled;
        }
    }

    public class DocumentUnhandledExceptionEventArgs : EventArgs
    {
        public DocumentUnhandledExceptionEventArgs(Exception exception)
        {
            this.Exception = exception;
        }

        public Exception Exception { get; private set; }

        public bool Handled { get; set; }
    }
}

namespace Telerik.Windows.Documents.Fixed.FormatProviders.Pdf
{
    public class PdfFormatProvider : FormatProviderBase<RadFixedDocument>
    {
        public PdfFormatProvider()
        {
            this.ImportSettings = new PdfImportSettings();
        }

        public PdfImportSettings ImportSettings { get; set; }

        protected override RadFixedDocument ImportOverride(Stream input)
        {
            byte[] bytes;
            using (MemoryStream buffer = new MemoryStream())
            {
                input.CopyTo(buffer);
                bytes = buffer.ToArray();
            }

            RadFixedDocument document = new RadFixedDocument { SourceBytes = bytes };
            try
            {
                this.Read(bytes, document);
            }
            catch (Exception exception)
            {
                if (this.ImportSettings == null || !this.ImportSettings.OnDocumentUnhandledException(exception))
                {
                    throw;
                }
            }

            return document;
        }

        private void Read(byte[] bytes, RadFixedDocument document)
        {
            using (PdfDocument pdf = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Import))
            {
                Dictionary<PdfPage, RadFixedPage> pages = new Dictionary<PdfPage, RadFixedPage>();
                foreach (PdfPage source in pdf.Pages)
                {
                    RadFixedPage page = document.Pages.AddPage();
                    page.Size = new System.Windows.Size(source.Width.Point * 96d / 72d, source.Height.Point * 96d / 72d);
                    // Telerik's importer builds positioned text, images and paths with their fonts
                    // and colors. This stub gives each page only its size and unpositioned
                    // TextFragments, and it takes the strings' raw values with no font decoding.
                    foreach (string text in ReadText(source))
                    {
                        page.Content.Add(new TextFragment(text));
                    }

                    pages[source] = page;
                }

                foreach (PdfOutline outline in pdf.Outlines)
                {
                    document.Bookmarks.Add(ReadBookmark(outline, pages));
                }
            }
        }

        protected override void ExportOverride(RadFixedDocument document, Stream output)
        {
            // Telerik writes the document model, but this stub copies back the imported file's
            // bytes unchanged, so changes made to an imported document's model are not written.
            if (document.SourceBytes != null)
            {
                output.Write(document.SourceBytes, 0, document.SourceBytes.Length);
                return;
            }

            // A document built in memory is written only as empty pages of the same sizes. Its
            // content is dropped, where Telerik would write it.
            using (PdfDocument pdf = new PdfDocument())
            {
                foreach (RadFixedPage page in document.Pages)
                {
                    PdfPage target = pdf.AddPage();
                    target.Width = PdfSharp.Drawing.XUnit.FromPoint(page.Size.Width * 72d / 96d);
                    target.Height = PdfSharp.Drawing.XUnit.FromPoint(page.Size.Height * 72d / 96d);
                }

                pdf.Save(output, false);
            }
        }

        private static BookmarkItem ReadBookmark(PdfOutline outline, Dictionary<PdfPage, RadFixedPage> pages)
        {
            RadFixedPage page = null;
            if (outline.DestinationPage != null)
            {
                pages.TryGetValue(outline.DestinationPage, out page);
            }

            BookmarkItem item = new BookmarkItem(outline.Title, page != null ? new Destination { Page = page } : null);
            foreach (PdfOutline child in outline.Outlines)
            {
                item.Children.Add(ReadBookmark(child, pages));
            }

            return item;
        }

        /// <summary>The strings the page's content draws (Tj, TJ, ' and "), a line break between lines and text objects.</summary>
        private static IEnumerable<string> ReadText(PdfPage page)
        {
            List<string> pieces = new List<string>();
            try
            {
                CollectText(ContentReader.ReadContent(page), pieces);
            }
            catch (Exception)
            {
                // Content this reader cannot parse leaves the page without text.
            }

            return pieces;
        }

        private static void CollectText(CSequence sequence, List<string> pieces)
        {
            foreach (CObject item in sequence)
            {
                COperator op = item as COperator;
                if (op == null)
                {
                    CSequence inner = item as CSequence;
                    if (inner != null)
                    {
                        CollectText(inner, pieces);
                    }

                    continue;
                }

                string name = op.OpCode.Name;
                if (name == "Tj" || name == "'" || name == "\"")
                {
                    CString text = op.Operands.OfType<CString>().LastOrDefault();
                    if (text != null)
                    {
                        pieces.Add(text.Value);
                    }
                }
                else if (name == "TJ")
                {
                    StringBuilder text = new StringBuilder();
                    foreach (CArray array in op.Operands.OfType<CArray>())
                    {
                        foreach (CObject part in array)
                        {
                            CString s = part as CString;
                            if (s != null)
                            {
                                text.Append(s.Value);
                            }
                            else if ((part is CInteger && ((CInteger)part).Value < -200) || (part is CReal && ((CReal)part).Value < -200))
                            {
                                text.Append(' ');
                            }
                        }
                    }

                    pieces.Add(text.ToString());
                }
                else if ((name == "ET" || name == "T*" || name == "Td" || name == "TD") && pieces.Count > 0 && !pieces[pieces.Count - 1].EndsWith("\n", StringComparison.Ordinal))
                {
                    // A new text object or line starts a new line of the page's text.
                    pieces.Add("\n");
                }
            }
        }
    }
}

namespace Telerik.Windows.Documents.Fixed.Search
{
    public class TextSearchOptions
    {
        public TextSearchOptions(bool caseSensitive, bool useRegularExpression, bool wholeWordsOnly)
        {
            this.CaseSensitive = caseSensitive;
            this.UseRegularExpression = useRegularExpression;
            this.WholeWordsOnly = wholeWordsOnly;
        }

        internal bool CaseSensitive { get; private set; }

        internal bool UseRegularExpression { get; private set; }

        internal bool WholeWordsOnly { get; private set; }
    }

    public class SearchResult
    {
        internal SearchResult(TextRange range, string result)
        {
            this.Range = range;
            this.Result = result;
        }

        public TextRange Range { get; private set; }

        public string Result { get; private set; }
    }

    /// <summary>Finds text in a fixed document's pages.</summary>
    public class TextSearch
    {
        private readonly RadFixedDocument document;

        public TextSearch(RadFixedDocument document)
        {
            this.document = document;
        }

        public IEnumerable<SearchResult> FindAll(string text, TextSearchOptions options)
        {
            if (this.document == null || string.IsNullOrEmpty(text))
            {
                yield break;
            }

            string pattern = options != null && options.UseRegularExpression ? text : Regex.Escape(text);
            if (options != null && options.WholeWordsOnly)
            {
                pattern = @"\b" + pattern + @"\b";
            }

            Regex regex = new Regex(pattern, options != null && options.CaseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase);
            foreach (RadFixedPage page in this.document.Pages)
            {
                foreach (Match match in regex.Matches(page.Text))
                {
                    yield return new SearchResult(new TextRange(new TextPosition(page, match.Index), new TextPosition(page, match.Index + match.Length)), match.Value);
                }
            }
        }
    }
}

namespace Telerik.Windows.Documents.Fixed.Exceptions
{
    /// <summary>A PDF action that is not valid.</summary>
    public class InvalidActionException : Exception
    {
        public InvalidActionException(string message)
            : base(message)
        {
        }
    }

    /// <summary>A PDF action that is not supported.</summary>
    public class NotSupportedActionException : Exception
    {
        public NotSupportedActionException(string message)
            : base(message)
        {
        }
    }
}

namespace Telerik.Windows.Documents.Fixed.Print
{
    public class PrintSettings
    {
        public string DocumentName { get; set; }

        public bool UseDefaultPrinter { get; set; }
    }
}

namespace Telerik.Windows.Documents.Fixed
{
    using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;

    public class DocumentChangedEventArgs : EventArgs
    {
        public DocumentChangedEventArgs(RadFixedDocument oldDocument, RadFixedDocument newDocument)
        {
            this.OldDocument = oldDocument;
            this.NewDocument = newDocument;
        }

        internal RadFixedDocument OldDocument { get; private set; }

        internal RadFixedDocument NewDocument { get; private set; }
    }

    /// <summary>A source a PDF viewer loads its document from; Loaded is raised once the document is read.</summary>
    public abstract class FixedDocumentStreamSource
    {
        public RadFixedDocument Document { get; protected set; }

        public event EventHandler Loaded;

        protected void OnLoaded()
        {
            EventHandler handler = this.Loaded;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Reads a PDF from a file or stream after the caller has subscribed to Loaded.</summary>
    public class PdfDocumentSource : FixedDocumentStreamSource
    {
        public PdfDocumentSource(Uri uri)
        {
            this.Start(() =>
            {
                using (Stream stream = File.OpenRead(uri.IsAbsoluteUri ? uri.LocalPath : uri.OriginalString))
                {
                    return new PdfFormatProvider().Import(stream);
                }
            });
        }

        public PdfDocumentSource(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            this.Start(() => new PdfFormatProvider().Import(copy));
        }

        private void Start(Func<RadFixedDocument> load)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            Action run = () =>
            {
                this.Document = load();
                this.OnLoaded();
            };
            if (context != null)
            {
                context.Post(_ => run(), null);
            }
            else
            {
                Task.Run(run);
            }
        }
    }
}
