/*
 * WPF user control code-behind that loads its XAML and passes hyperlink navigation requests to a
 * shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.IssueRFQ
{
    /// <summary>
    /// Interaction logic for IssueRFQView.xaml
    /// </summary>
    public partial class IssueRFQView : UserControl
    {
        public IssueRFQView()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Only the Hyperlink element is passed on, not the event args; any other sender type makes
        /// the cast throw.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        #endregion
    }
}
