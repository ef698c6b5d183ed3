/*
 * Backs a WPF user control defined in XAML; construction only loads that markup, and the class
 * adds no behaviour.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ImageDocumentPreviewerView.xaml
    /// </summary>
    public partial class ImageDocumentPreviewerView : UserControl
    {
        public ImageDocumentPreviewerView()
        {
            this.InitializeComponent();
        }
    }
}
