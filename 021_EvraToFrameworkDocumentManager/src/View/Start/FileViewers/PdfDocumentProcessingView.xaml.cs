/*
 * Code-behind for the PDF viewer control; it only loads its XAML layout.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileViewers
{
    using System.Windows.Controls;

    public partial class PdfDocumentProcessingView : UserControl
    {
        public PdfDocumentProcessingView()
        {
            this.InitializeComponent();
        }
    }
}
