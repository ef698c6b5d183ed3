// Stand-in for the Patagames PDF library's document loading (PdfCommon, PdfDocument, PdfForms): a
// plain stand-in that keeps the file's bytes. It does not parse or render PDF, and it checks no
// licence key: Initialize only records the key it is given.
using System;
using System.IO;

namespace Patagames.Pdf.Net
{
    public static class PdfCommon
    {
        internal static string LicenseKey { get; private set; }

        public static void Initialize(string licenseKey)
        {
            LicenseKey = licenseKey;
        }
    }

    public class PdfForms
    {
    }

    public class PdfDocument : IDisposable
    {
        private PdfDocument(byte[] content, PdfForms forms)
        {
            Content = content;
            Forms = forms;
        }

        /// <summary>The PDF file's bytes.</summary>
        public byte[] Content { get; private set; }

        public PdfForms Forms { get; }

        public static PdfDocument Load(byte[] content, PdfForms forms)
        {
            if (content == null)
            {
                throw new ArgumentNullException(nameof(content));
            }
            return new PdfDocument(content, forms);
        }

        public static PdfDocument Load(string path, PdfForms forms)
        {
            return new PdfDocument(File.ReadAllBytes(path), forms);
        }

        public void Dispose()
        {
            Content = null;
        }
    }
}
