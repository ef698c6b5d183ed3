/*
 * Code-behind for a XAML tab view whose constructor does nothing beyond loading its markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.SupportingDocuments
{
    /// <summary>
    /// SupportingDocumentsTabView.xaml 的交互逻辑
    /// </summary>
    public partial class SupportingDocumentsTabView
    {
        public SupportingDocumentsTabView()
        {
            InitializeComponent();
        }
    }
}
