using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.IssueOrder
{
    /// <summary>
    /// Interaction logic for IssueOrderPositionListView.xaml
    /// </summary>
    public partial class IssueOrderPositionListView : UserControl
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first so the map and port layer exist before anything uses
        /// them.
        /// </summary>
        public IssueOrderPositionListView()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Handles the RequestNavigate event of the Hyperlink control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RequestNavigateEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Every hyperlink in the delivery address template routes here; a sender that is not a
            // Hyperlink reaches the helper as null, and the event is never marked handled here.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }

        #endregion Methods
    }
}
