/*
 * Code-behind of the submit crew deductions navigation view: its constructor only loads the
 * XAML-defined content through InitializeComponent.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Interaction logic for SubmitCrewDeductionNavigationView.xaml
    /// </summary>
    public partial class SubmitCrewDeductionNavigationView : System.Windows.Controls.UserControl
    {
        public SubmitCrewDeductionNavigationView()
        {
            InitializeComponent();
        }
    }
}
