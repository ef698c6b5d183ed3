/*
 * Code-behind for a communication view that loads its XAML and passes hyperlink navigation
 * requests from the markup to a shared helper.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.CommunicationDialog
{
    /// <summary>
    /// Interaction logic for CommunicationView.xaml
    /// </summary>
    public partial class CommunicationView : UserControl
    {
        #region "Constructors"
        public CommunicationView()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Methods

        /// <summary>
        /// Attach this handler only to Hyperlink elements, because the sender is cast directly and
        /// any other sender throws an InvalidCastException.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        #endregion
    }
}
