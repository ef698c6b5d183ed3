/*
 * Code-behind for a WPF user control; the constructor only runs InitializeComponent to load its
 * markup.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileViewers
{
    using System.Windows.Controls;

    public partial class WordDocumentTemplateViewerView : UserControl
    {
        public WordDocumentTemplateViewerView()
        {
            this.InitializeComponent();
        }
    }
}
