/*
 * Code-behind for a communication view that loads its XAML layout and passes hyperlink navigation
 * requests to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

#pragma warning disable 1591

namespace EvraTo.Framework.Purchasing.View.Start.CreateFreightOrder
{
    public partial class CreateFreightOrderCommunicationView : UserControl
    {
        public CreateFreightOrderCommunicationView()
        {
            InitializeComponent();
        }

        #region Methods

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Only the sender is passed on, and the event arguments are ignored. A sender that is
            // not a Hyperlink reaches the helper as null.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }

        #endregion
    }
}
