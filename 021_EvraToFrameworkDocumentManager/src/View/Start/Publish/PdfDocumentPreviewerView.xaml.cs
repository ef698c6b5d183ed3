/*
 * Hosts a PDF viewer declared in XAML and adjusts it when its document changes: the viewer drops
 * the document's requested page mode and enables its find commands.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using Telerik.Windows.Controls;
    using System.Windows.Controls;
    using System.Windows;
    using Telerik.Windows.Documents.Fixed;

    /// <summary>
    /// Interaction logic for PdfDocumentPreviewerView.xaml
    /// </summary>
    public partial class PdfDocumentPreviewerView : UserControl
    {
        public PdfDocumentPreviewerView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// PdfViewerDocument_DocumentChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PdfViewerDocument_DocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            // When the named viewer element is null, neither step runs.
            if(this.PdfViewerDocument != null)
            {
                if(this.PdfViewerDocument.Document != null)
                {
                    // UseNone requests no outline or thumbnail pane, overriding any page mode
                    // stored in the loaded PDF.
                    this.PdfViewerDocument.Document.PageMode = Telerik.Windows.Documents.Fixed.Model.Common.PageMode.UseNone;
                }

                // Find and its dialog are enabled even when no document is loaded.
                this.PdfViewerDocument.CommandDescriptors.FindCommandDescriptor.IsEnabled = true;
                this.PdfViewerDocument.CommandDescriptors.ShowFindDialogCommandDescriptor.IsEnabled = true;
            }
        }
    }
}
