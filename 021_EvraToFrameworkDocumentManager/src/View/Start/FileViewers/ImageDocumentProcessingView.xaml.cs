/*
 * Code-behind for the image viewer control; it only loads its XAML layout.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileViewers
{
    using System.Windows.Controls;

    public partial class ImageDocumentProcessingView : UserControl
    {
        public ImageDocumentProcessingView()
        {
            this.InitializeComponent();
        }
    }
}
