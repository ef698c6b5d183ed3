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
    }
}
