/*
 * Code-behind for a WPF user control that loads its XAML layout and passes hyperlink navigation
 * requests to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    public partial class CreateServiceRequisitionDetailView : UserControl
    {
        public CreateServiceRequisitionDetailView()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs eventArgs)
        {
            // The cast requires this handler to be attached only to Hyperlink elements; any other
            // sender throws InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
