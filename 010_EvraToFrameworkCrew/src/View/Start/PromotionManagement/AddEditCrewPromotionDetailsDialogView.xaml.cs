/*
 * Code-behind for a WPF user control that loads its XAML layout and forwards hyperlink navigation
 * requests from that markup to HyperlinkHelper.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.PromotionManagement
{
    /// <summary>
    /// Interaction logic for AddEditCrewPromotionDetailsDialogView.xaml
    /// </summary>
    public partial class AddEditCrewPromotionDetailsDialogView : UserControl
    {
        public AddEditCrewPromotionDetailsDialogView()
        {
            InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The sender must be a Hyperlink, because any other source throws
            // InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
