/*
 * Code-behind that builds the XAML-defined next-of-kin view and passes hyperlink navigation
 * requests to a shared helper.
 */
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for NextOfKinDetailsView.xaml
    /// </summary>
    public partial class NextOfKinDetailsView
    {
        public NextOfKinDetailsView()
        {
            InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The direct cast requires the sender to be a Hyperlink; any other sender throws
            // InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
