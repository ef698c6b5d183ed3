/*
 * Code-behind for a user control that builds its XAML-defined content when constructed and hands
 * hyperlink navigation requests raised from that markup to HyperlinkHelper.ProcessHyperlink rather
 * than navigating itself.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.RecruitmentTracking
{
    /// <summary>
    /// Interaction logic for AddEditRecruitmentTrackingView.xaml
    /// </summary>
    public partial class AddEditRecruitmentTrackingView : UserControl
    {
        #region Constructor
        public AddEditRecruitmentTrackingView()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handler
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The sender is cast with as, so a sender that is not a Hyperlink reaches the helper
            // as null. The event args, including the requested Uri, are not passed on.
            HyperlinkHelper.ProcessHyperlink(sender as System.Windows.Documents.Hyperlink);
        }
        #endregion
    }
}
