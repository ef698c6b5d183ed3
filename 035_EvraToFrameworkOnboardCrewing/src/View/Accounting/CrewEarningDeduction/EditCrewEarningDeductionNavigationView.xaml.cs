/*
 * Code-behind of the edit crew earning and deduction navigation view: its constructor only loads
 * the XAML-defined content through InitializeComponent.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Interaction logic for EditCrewEarningDeductionNavigationView.xaml
    /// </summary>
    public partial class EditCrewEarningDeductionNavigationView : System.Windows.Controls.UserControl
    {
        public EditCrewEarningDeductionNavigationView()
        {
            InitializeComponent();
        }
    }
}
