/*
 * Code-behind that loads the view's XAML markup and passes hyperlink navigation requests to a
 * shared helper.
 */
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.Summary
{
    /// <summary>
    /// OrderTrackerSideDetailsView.xaml 的交互逻辑
    /// </summary>
    public partial class OrderTrackerSideDetailsView
    {
        public OrderTrackerSideDetailsView()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The direct cast means this handler must be attached only to Hyperlink elements,
            // because any other sender would throw.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
