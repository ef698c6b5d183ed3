/*
 * Code-behind of the earnings and deductions details tab: its constructor only loads the
 * XAML-defined content through InitializeComponent.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Interaction logic for EarningsDeductionsDetailsTabView.xaml
    /// </summary>
    public partial class EarningsDeductionsDetailsTabView : System.Windows.Controls.UserControl
    {
        public EarningsDeductionsDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
