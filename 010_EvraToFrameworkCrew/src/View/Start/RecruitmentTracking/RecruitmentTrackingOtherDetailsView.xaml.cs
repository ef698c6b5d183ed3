/*
 * WPF user control code-behind: the constructor loads the XAML markup, and link navigation
 * requests go to a shared helper.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.RecruitmentTracking
{
    /// <summary>
    /// Interaction logic for RecruitmentTrackingOtherDetailsView.xaml
    /// </summary>
    public partial class RecruitmentTrackingOtherDetailsView : UserControl
    {
        public RecruitmentTrackingOtherDetailsView()
        {
            this.InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The sender must be a Hyperlink or the cast throws; the helper gets the link itself,
            // not e.Uri.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
