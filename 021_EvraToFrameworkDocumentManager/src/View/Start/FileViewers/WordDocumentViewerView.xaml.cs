/*
 * Code-behind for a WPF user control whose constructor only loads the XAML-defined content.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileViewers
{
    using System.Windows.Controls;

    public partial class WordDocumentViewerView : UserControl
    {
        public WordDocumentViewerView()
        {
            this.InitializeComponent();
        }
    }
}
