// Stand-in for Spire.Pdf's document classes (PdfDocumentBase, PdfDocument, pages, sections,
// security): opening, counting, merging, splitting, copying pages, drawing images on pages,
// compressing, removing a password and saving PDF files are handed on to the served PDFsharp
// package. Rendering a page to a picture is not: that gives a blank page-sized bitmap.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Spire.Common;
using Spire.Pdf.Exporting;
using Spire.Pdf.Graphics;
using Spire.Pdf.Security;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using SharpDocument = PdfSharp.Pdf.PdfDocument;
using SharpPage = PdfSharp.Pdf.PdfPage;

namespace Spire.Pdf
{
    public enum FileFormat
    {
        PDF
    }

    public enum PdfCompressionLevel
    {
        Best
    }

    public class PdfDocumentBase
    {
        internal SharpDocument Inner;

        /// <summary>The file the document was read from, to copy pages out of it.</summary>
        internal byte[] Source;

        internal PdfDocumentBase(SharpDocument inner)
        {
            SystemFontResolver.Install();
            Inner = inner;
        }

        public void Save(string fileName, FileFormat fileFormat)
        {
            SaveToFile(fileName);
        }

        public void SaveToFile(string fileName)
        {
            BeforeSave();
            Inner.Save(fileName);
        }

        internal virtual void BeforeSave()
        {
        }

        public void Close()
        {
            Inner.Close();
        }

        internal SharpDocument OpenForImport()
        {
            if (Source == null)
            {
                var stream = new MemoryStream();
                Inner.Save(stream, false);
                Source = stream.ToArray();
            }
            return PdfReader.Open(new MemoryStream(Source), PdfDocumentOpenMode.Import);
        }
    }

    public class PdfDocument : PdfDocumentBase, IDisposable
    {
        private readonly List<PdfSection> sections = new List<PdfSection>();

        public PdfDocument()
            : base(new SharpDocument())
        {
            Init();
        }

        public PdfDocument(string fileName)
            : this(File.ReadAllBytes(fileName), null)
        {
        }

        public PdfDocument(string fileName, string password)
            : this(File.ReadAllBytes(fileName), password)
        {
        }

        public PdfDocument(Stream stream)
            : this(ReadAll(stream), null)
        {
        }

        private PdfDocument(byte[] source, string password)
            : base(Open(source, password))
        {
            Source = password == null ? source : null;
            Init();
        }

        private void Init()
        {
            Pages = new PdfPageCollection(this);
            Sections = new PdfSectionCollection(this);
            Security = new PdfSecurity(this);
            FileInfo = new PdfFileInfo();
        }

        public PdfPageCollection Pages { get; private set; }

        public PdfSectionCollection Sections { get; private set; }

        public PdfSecurity Security { get; private set; }

        public PdfFileInfo FileInfo { get; private set; }

        public PdfCompressionLevel? CompressionLevel { get; set; }

        internal PdfSection CurrentSection
        {
            get
            {
                if (sections.Count == 0)
                {
                    sections.Add(new PdfSection(this));
                }
                return sections[sections.Count - 1];
            }
        }

        internal PdfSection AddSection()
        {
            var section = new PdfSection(this);
            sections.Add(section);
            return section;
        }

        public void LoadFromFile(string fileName)
        {
            Source = File.ReadAllBytes(fileName);
            Inner = Open(Source, null);
        }

        public static PdfDocumentBase MergeFiles(string[] fileNames)
        {
            var merged = new PdfDocument();
            foreach (string fileName in fileNames)
            {
                SharpDocument source = PdfReader.Open(fileName, PdfDocumentOpenMode.Import);
                foreach (SharpPage page in source.Pages)
                {
                    merged.Inner.AddPage(page);
                }
            }
            return merged;
        }

        /// <summary>Writes each page to its own file, named string.Format(pattern, number).</summary>
        public void Split(string destFilePattern, int startNumber)
        {
            SharpDocument source = OpenForImport();
            for (int i = 0; i < source.PageCount; i++)
            {
                var single = new SharpDocument();
                single.AddPage(source.Pages[i]);
                single.Save(string.Format(destFilePattern, startNumber + i));
            }
        }

        /// <summary>Appends a copy of a page of another document.</summary>
        public PdfPageBase InsertPage(PdfDocument document, PdfPageBase page)
        {
            SharpDocument source = document.OpenForImport();
            SharpPage added = Inner.AddPage(source.Pages[page.Index]);
            return new PdfPageBase(this, added, CurrentSection);
        }

        public Image SaveAsImage(int pageIndex)
        {
            return SaveAsImage(pageIndex, PdfImageType.Bitmap);
        }

        public Image SaveAsImage(int pageIndex, PdfImageType type)
        {
            SharpPage page = Inner.Pages[pageIndex];
            var bitmap = new Bitmap(Math.Max(1, (int)(page.Width.Point * 96 / 72)), Math.Max(1, (int)(page.Height.Point * 96 / 72)));
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                // Only fills the bitmap with white. At the 96/72 scale, a 612 by 792 point page
                // gives an 816 by 1056 pixel bitmap with nothing drawn on it. Spire.Pdf instead
                // renders the page's text and graphics into the image.
                graphics.Clear(Color.White);
            }
            return bitmap;
        }

        internal override void BeforeSave()
        {
            Pages.FinishDrawing();
            if (CompressionLevel == PdfCompressionLevel.Best)
            {
                Inner.Options.NoCompression = false;
                Inner.Options.CompressContentStreams = true;
                Inner.Options.FlateEncodeMode = PdfSharp.Pdf.PdfFlateEncodeMode.BestCompression;
            }
        }

        public void Dispose()
        {
            Close();
        }

        private static SharpDocument Open(byte[] source, string password)
        {
            return password == null
                ? PdfReader.Open(new MemoryStream(source), PdfDocumentOpenMode.Modify)
                : PdfReader.Open(new MemoryStream(source), password, PdfDocumentOpenMode.Modify);
        }

        private static byte[] ReadAll(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }

    public class PdfFileInfo
    {
        /// <summary>
        /// Stored but never read when saving in this stub, so the save runs the same way whatever
        /// it holds. In Spire.Pdf, setting it to false makes the save write the whole file anew
        /// instead of appending an incremental update.
        /// </summary>
        public bool IncrementalUpdate { get; set; } = true;
    }

    public class PdfSectionCollection
    {
        private readonly PdfDocument document;

        internal PdfSectionCollection(PdfDocument document)
        {
            this.document = document;
        }

        public PdfSection Add()
        {
            return document.AddSection();
        }
    }

    public class PdfSection
    {
        internal PdfSection(PdfDocument document)
        {
        }

        public PdfPageSettings PageSettings { get; } = new PdfPageSettings();
    }

    public class PdfPageSettings
    {
        public PdfMargins Margins { get; set; } = new PdfMargins(0);
    }

    public class PdfPageCollection : IEnumerable
    {
        private readonly PdfDocument document;
        private readonly Dictionary<SharpPage, PdfPageBase> pages = new Dictionary<SharpPage, PdfPageBase>();

        internal PdfPageCollection(PdfDocument document)
        {
            this.document = document;
        }

        public int Count => document.Inner.PageCount;

        public PdfPageBase this[int index] => Wrap(document.Inner.Pages[index]);

        public PdfPageBase Add()
        {
            return Wrap(document.Inner.AddPage());
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        internal void FinishDrawing()
        {
            foreach (PdfPageBase page in pages.Values)
            {
                page.Canvas.Finish();
            }
        }

        private PdfPageBase Wrap(SharpPage page)
        {
            PdfPageBase wrapped;
            if (!pages.TryGetValue(page, out wrapped))
            {
                wrapped = new PdfPageBase(document, page, document.CurrentSection);
                pages.Add(page, wrapped);
            }
            return wrapped;
        }
    }

    public class PdfPageBase
    {
        private readonly PdfDocument document;
        internal readonly SharpPage Inner;

        internal PdfPageBase(PdfDocument document, SharpPage inner, PdfSection section)
        {
            this.document = document;
            Inner = inner;
            Section = section;
            Canvas = new PdfCanvas(this);
        }

        public PdfSection Section { get; }

        public PdfCanvas Canvas { get; }

        internal int Index
        {
            get
            {
                for (int i = 0; i < document.Inner.PageCount; i++)
                {
                    if (document.Inner.Pages[i] == Inner)
                    {
                        return i;
                    }
                }
                return -1;
            }
        }

        /// <summary>The page's pictures: not analysed here, so there are none to list.</summary>
        public PdfImageInfo[] ImagesInfo => new PdfImageInfo[0];

        /// <summary>
        /// The body is empty in this stub, so the page's pictures keep their size. In Spire.Pdf
        /// this tries to recompress the image at that index of the page's images.
        /// </summary>
        public void TryCompressImage(int index)
        {
        }
    }

    public class PdfCanvas
    {
        private readonly PdfPageBase page;
        private XGraphics graphics;

        internal PdfCanvas(PdfPageBase page)
        {
            this.page = page;
        }

        public SizeF ClientSize
        {
            get
            {
                PdfMargins margins = page.Section.PageSettings.Margins;
                return new SizeF(
                    (float)page.Inner.Width.Point - margins.Left - margins.Right,
                    (float)page.Inner.Height.Point - margins.Top - margins.Bottom);
            }
        }

        public void DrawImage(PdfImage image, float x, float y, float width, float height)
        {
            PdfMargins margins = page.Section.PageSettings.Margins;
            if (graphics == null)
            {
                graphics = XGraphics.FromPdfPage(page.Inner);
            }
            graphics.DrawImage(image.Inner, margins.Left + x, margins.Top + y, width, height);
        }

        internal void Finish()
        {
            graphics?.Dispose();
            graphics = null;
        }
    }
}

namespace Spire.Pdf.Graphics
{
    public enum PdfImageType
    {
        Bitmap
    }

    public class PdfMargins
    {
        public PdfMargins(float margin)
        {
            Left = Top = Right = Bottom = margin;
        }

        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
    }

    public class PdfImage
    {
        internal readonly XImage Inner;

        private PdfImage(XImage inner)
        {
            Inner = inner;
        }

        public static PdfImage FromFile(string path)
        {
            return new PdfImage(XImage.FromFile(path));
        }

        /// <summary>Size of the picture in points.</summary>
        public SizeF PhysicalDimension => new SizeF((float)Inner.PointWidth, (float)Inner.PointHeight);
    }
}

namespace Spire.Pdf.Exporting
{
    public class PdfImageInfo
    {
        public int Index { get; set; }
    }
}

namespace Spire.Pdf.Security
{
    [Flags]
    public enum PdfPermissionsFlags
    {
        Print = 1,
        EditContent = 2,
        CopyContent = 4,
        EditAnnotations = 8,
        FillFields = 16,
        AccessibilityCopyContent = 32,
        FullQualityPrint = 64
    }

    public enum PdfEncryptionKeySize
    {
        Key256Bit
    }

    public class PdfSecurity
    {
        private readonly PdfDocument document;

        internal PdfSecurity(PdfDocument document)
        {
            this.document = document;
        }

        /// <summary>
        /// Sets the passwords and permissions the saved file has; with no passwords it is saved
        /// unprotected. originalPassword is the one the document was opened with.
        /// </summary>
        public void Encrypt(string userPassword, string ownerPassword, PdfPermissionsFlags permissions, PdfEncryptionKeySize keySize, string originalPassword)
        {
            // The AccessibilityCopyContent flag is not read below, so that permission stays as the
            // settings already had it. In Spire.Pdf, each permission flag sets its own permission
            // bit in the saved file.
            var handler = document.Inner.SecurityHandler;
            if (string.IsNullOrEmpty(userPassword) && string.IsNullOrEmpty(ownerPassword))
            {
                handler.SetEncryptionToNoneAndResetPasswords();
                return;
            }
            var settings = document.Inner.SecuritySettings;
            settings.UserPassword = userPassword;
            settings.OwnerPassword = ownerPassword;
            settings.PermitPrint = permissions.HasFlag(PdfPermissionsFlags.Print);
            settings.PermitModifyDocument = permissions.HasFlag(PdfPermissionsFlags.EditContent);
            settings.PermitExtractContent = permissions.HasFlag(PdfPermissionsFlags.CopyContent);
            settings.PermitAnnotations = permissions.HasFlag(PdfPermissionsFlags.EditAnnotations);
            settings.PermitFormsFill = permissions.HasFlag(PdfPermissionsFlags.FillFields);
            settings.PermitFullQualityPrint = permissions.HasFlag(PdfPermissionsFlags.FullQualityPrint);
            handler.SetEncryptionToV5(false);
        }
    }
}
