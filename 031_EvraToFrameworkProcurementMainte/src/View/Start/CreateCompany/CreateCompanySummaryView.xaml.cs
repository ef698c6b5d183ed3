/*
 * WPF user control code-behind that loads its XAML layout and passes hyperlink navigation requests
 * raised in that layout to a shared helper.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CreateCompany
{
    using System.Windows.Controls;
    using System.Windows.Navigation;

    using EvraTo.Framework.Resource.Helpers;

    /// <summary>
    /// Interaction logic for CreateCompanySummaryView.xaml
    /// </summary>
    public partial class CreateCompanySummaryView : UserControl
    {
        public CreateCompanySummaryView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The helper gets the sender hyperlink itself rather than the event's target address; a
        /// sender that is not a Hyperlink makes the cast throw InvalidCastException.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs eventArgument)
        {
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
