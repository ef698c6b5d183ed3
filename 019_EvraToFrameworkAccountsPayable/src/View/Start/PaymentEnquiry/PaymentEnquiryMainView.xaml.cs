namespace EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry
{
    /// <summary>
    /// Interaction logic for PaymentEnquiryMainView.xaml
    /// </summary>
    public partial class PaymentEnquiryMainView
    {
        public PaymentEnquiryMainView()
        {
            // No code-behind logic here; behaviour comes from XAML and its bindings.
            InitializeComponent();
        }
    }
}
