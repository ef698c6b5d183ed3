using System;
using System.Linq;
using EvraTo.Framework.Common.Model.DocumentManager;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.FormatProviders.Txt;

namespace EvraTo.Framework.Common.Helpers
{
    /// <summary>
    /// Set-up of the rich text box used by the document modules.
    /// </summary>
    public static class RichTextBoxHelper
    {
        /// <summary>
        /// Registers the document format providers directly instead of letting the rich text box
        /// discover them; the modules call it once when their view-model locator is created.
        /// </summary>
        public static void LoadWithoutMEF()
        {
            DocumentFormatProvidersManager.AutomaticallyLoadFormatProviders = false;
            DocumentFormatProvidersManager.RegisterFormatProvider(new DocxFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new PdfFormatProvider());
            DocumentFormatProvidersManager.RegisterFormatProvider(new TxtFormatProvider());
        }

        /// <summary>
        /// Fills the document's header bookmarks with the file's header details: the text named after a
        /// detail ({FileName}, {RevisionNumber}, ...) takes that detail's value; dates show as dd-MMM-yyyy.
        /// </summary>
        public static void ChangeAllBookmarks(FileAdditionalHeaderDetails details, RadRichTextBox richTextBox)
        {
            if (details == null || richTextBox == null || richTextBox.Document == null)
                return;
            var values = typeof(FileAdditionalHeaderDetails).GetProperties().Select(p => new { p.Name, Value = p.GetValue(details) })
                .Select(x => new { x.Name, Text = x.Value is DateTime date ? date.ToString("dd-MMM-yyyy") : Convert.ToString(x.Value) }).ToList();
            foreach (Telerik.Windows.Documents.Model.Span span in richTextBox.Document.Sections.SelectMany(s => s.Blocks).OfType<Telerik.Windows.Documents.Model.Paragraph>().SelectMany(p => p.Inlines).OfType<Telerik.Windows.Documents.Model.Span>())
                foreach (var value in values)
                    if (span.Text != null)
                        span.Text = span.Text.Replace("{" + value.Name + "}", value.Text);
        }
    }
}
