#region Using Directives
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

#endregion

namespace EvraTo.Framework.Purchasing.View.Start.IssueOrder
{
    /// <summary>
    /// Interaction logic for IssueOrderView.xaml
    /// </summary>
    public partial class IssueOrderView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the IssueOrderView Class.
        /// </summary>
        public IssueOrderView()
        {
            // Builds the XAML tree. Until it runs, the named buttons, radio buttons and date
            // pickers are null.
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles a Hyperlink's RequestNavigate event. The sender is cast to Hyperlink, so
        /// attaching this handler to any other element throws InvalidCastException.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
			HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
        #endregion
    }
}
