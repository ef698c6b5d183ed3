/*
 * Code-behind for a WPF user control that only loads its XAML, with no logic kept in this class.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry.CrewPaymentEnquiry
{
    /// <summary>
    /// Interaction logic for CrewPaymentEnquiryStartView.xaml
    /// </summary>
    public partial class CrewPaymentEnquiryStartView : UserControl
    {
        public CrewPaymentEnquiryStartView()
        {
            // Builds the control from its XAML; further constructor code would go after this call.
            InitializeComponent();
        }
    }
}
