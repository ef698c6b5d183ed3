#region Using Directives
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;
#endregion

namespace EvraTo.Framework.Purchasing.View.Start.IssueOrder
{
    /// <summary>
    /// Interaction logic for IssueOrderSelectDeliveryView.xaml
    /// </summary>
    public partial class IssueOrderSelectDeliveryView : UserControl
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the IssueOrderSelectDeliveryView Class.
        /// </summary>
        public IssueOrderSelectDeliveryView()
        {
            this.InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Wired from the email column's cell template, so each grid row's Hyperlink raises this
        /// and the sender is that row's link, not the grid.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast throws InvalidCastException if the handler is attached to anything other
            // than a Hyperlink.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

    }
}
