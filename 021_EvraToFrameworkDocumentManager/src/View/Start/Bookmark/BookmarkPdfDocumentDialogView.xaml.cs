/*
 * Hosts a Telerik PDF viewer named PdfViewerDocument. Whenever its document changes, the handler
 * sets the new document to open with the page thumbnail panel and enables the viewer's find and
 * show-find-dialog commands.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Bookmark
{
    using System.Windows.Controls;
    using Telerik.Windows.Documents.Fixed;
    using Telerik.Windows.Documents.Fixed.Model.Common;


    /// <summary>
    /// Interaction logic for BookmarkPdfDocumentDialogView.xaml
    /// </summary>
    public partial class BookmarkPdfDocumentDialogView : UserControl
    {
        public BookmarkPdfDocumentDialogView()
        {
            InitializeComponent();
        }

        private void PdfViewerDocument_DocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            if (this.PdfViewerDocument != null)
            {

                // Document can be null when the viewer holds nothing, so thumbnail mode is applied
                // only to a loaded document.
                if (this.PdfViewerDocument.Document != null)
                {
                    this.PdfViewerDocument.Document.PageMode = PageMode.UseThumbs;
                }
                // The find commands are enabled even when Document is null.
                this.PdfViewerDocument.CommandDescriptors.FindCommandDescriptor.IsEnabled = true;
                this.PdfViewerDocument.CommandDescriptors.ShowFindDialogCommandDescriptor.IsEnabled = true;
            }
        }
    }
}
