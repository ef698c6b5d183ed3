/*
 * Code-behind of the submit crew earnings navigation view: its constructor only loads the
 * XAML-defined content through InitializeComponent.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Interaction logic for SubmitCrewEarningNavigationView.xaml
    /// </summary>
    public partial class SubmitCrewEarningNavigationView : System.Windows.Controls.UserControl
    {
        public SubmitCrewEarningNavigationView()
        {
            InitializeComponent();
        }
    }
}
