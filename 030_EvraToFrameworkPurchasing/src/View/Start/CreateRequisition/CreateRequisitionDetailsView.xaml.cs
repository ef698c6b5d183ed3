/*
 * WPF code-behind that loads its XAML-defined content and passes hyperlink navigation requests to
 * a shared helper.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.CreateRequisition
{
    public partial class CreateRequisitionDetailsView
    {
        public CreateRequisitionDetailsView()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs eventArgs)
        {
            // The cast expects only Hyperlink senders; any other sender throws
            // InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
