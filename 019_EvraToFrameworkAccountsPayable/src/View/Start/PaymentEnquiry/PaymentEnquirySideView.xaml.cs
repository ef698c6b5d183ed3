namespace EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry
{
    /// <summary>
    /// Interaction logic for PaymentEnquirySideView.xaml
    /// </summary>
    public partial class PaymentEnquirySideView
    {
        public PaymentEnquirySideView()
        {
            // Parses the XAML markup; named fields are unassigned before this call.
            InitializeComponent();
        }
    }
}
