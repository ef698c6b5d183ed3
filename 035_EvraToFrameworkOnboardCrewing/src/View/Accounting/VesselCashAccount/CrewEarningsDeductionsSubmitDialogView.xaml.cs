/*
 * Code-behind of a WPF UserControl that holds no logic beyond its constructor.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    using System.Windows.Controls;


    public partial class CrewEarningsDeductionsSubmitDialogView : UserControl
    {
        public CrewEarningsDeductionsSubmitDialogView()
        {
            // Builds the elements declared in the control's XAML markup.
            this.InitializeComponent();
        }
    }
}
