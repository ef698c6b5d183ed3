namespace EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry
{
    /// <summary>
    /// Interaction logic for PaymentEnquiryDetailView.xaml
    /// </summary>
    public partial class PaymentEnquiryDetailView
    {
        public PaymentEnquiryDetailView()
        {
            // Builds the elements declared in XAML; any added setup belongs after this.
            InitializeComponent();
        }
    }
}
