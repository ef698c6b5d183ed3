/*
 * Code-behind for a user control that loads its XAML and passes each hyperlink navigation request
 * on to HyperlinkHelper.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods
{
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using EvraTo.Framework.Resource.Helpers;

    public partial class ContactSupplierDialogView : UserControl
    {
        public ContactSupplierDialogView()
        {
            this.InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The sender is cast to Hyperlink, so this handler may only be wired to Hyperlink
            // elements; the helper gets the whole hyperlink, not the event's URI.
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
