/*
 * Code-behind for a XAML view whose only logic is building itself from its markup.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry.EntityPaymentEnquiry
{
    /// <summary>
    /// Interaction logic for EntityPaymentEnquiryMainView.xaml
    /// </summary>
    public partial class EntityPaymentEnquiryMainView
    {
        public EntityPaymentEnquiryMainView()
        {
            // Loads the element tree declared in the markup.
            InitializeComponent();
        }
    }
}
