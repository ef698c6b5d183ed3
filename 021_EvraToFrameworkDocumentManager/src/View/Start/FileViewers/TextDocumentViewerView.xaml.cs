/*
 * Code-behind for a WPF user control whose constructor only builds its XAML-declared elements.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileViewers
{
    using System.Windows.Controls;

    public partial class TextDocumentViewerView : UserControl
    {
        public TextDocumentViewerView()
        {
            this.InitializeComponent();
        }
    }
}
