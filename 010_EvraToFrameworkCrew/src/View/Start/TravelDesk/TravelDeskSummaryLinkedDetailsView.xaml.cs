/*
 * Code-behind for a view whose hyperlink clicks are handed to a shared helper instead of being
 * handled here.
 */
using Telerik.Windows.Controls;
using System.Windows;
using EvraTo.Framework.Resource.Helpers;
using System.Windows.Navigation;

namespace EvraTo.Framework.Crew.View.Start.TravelDesk
{
    /// <summary>
    /// Interaction logic for TravelDeskSummaryLinkedDetailsView.xaml
    /// </summary>
    public partial class TravelDeskSummaryLinkedDetailsView
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of class <see cref="TravelDeskSummaryLinkedDetailsView"/>.
        /// </summary>
        public TravelDeskSummaryLinkedDetailsView()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Only the sender is used; the target is read from the hyperlink itself.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast throws InvalidCastException if this handler is attached to anything other
            // than a Hyperlink.
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);

        }
        #endregion
    }
}
