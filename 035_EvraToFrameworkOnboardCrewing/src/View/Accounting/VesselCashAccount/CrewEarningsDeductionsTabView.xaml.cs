/*
 * Code-behind for a WPF UserControl whose constructor only builds the content its XAML declares.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    using System.Windows.Controls;


    public partial class CrewEarningsDeductionsTabView : UserControl
    {
        public CrewEarningsDeductionsTabView()
        {
            this.InitializeComponent();
        }
    }
}
