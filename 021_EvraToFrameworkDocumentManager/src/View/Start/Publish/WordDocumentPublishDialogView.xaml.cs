/*
 * Backs a WPF user control whose layout is declared in XAML; constructing it loads that markup and
 * does nothing else.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using Telerik.Windows.Controls;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for WordDocumentPublishDialogView.xaml
    /// </summary>
    public partial class WordDocumentPublishDialogView : UserControl
    {
        public WordDocumentPublishDialogView()
        {
            this.InitializeComponent();
        }
    }
}
