/*
 * Code-behind for a XAML view whose only logic is building itself from its markup.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry.CrewPaymentEnquiry
{
    /// <summary>
    /// Interaction logic for CrewPaymentEnquiryDetailView.xaml
    /// </summary>
    public partial class CrewPaymentEnquiryDetailView
    {
        public CrewPaymentEnquiryDetailView()
        {
            // Named elements from the markup stay unset until this call returns.
            InitializeComponent();
        }
    }
}
