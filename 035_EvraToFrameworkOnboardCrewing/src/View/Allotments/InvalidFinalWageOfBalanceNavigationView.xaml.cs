/*
 * Code-behind for a WPF user control; InitializeComponent must run in the constructor before any
 * named elements in its markup exist.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    /// <summary>
    /// Interaction logic for InvalidFinalWageOfBalanceNavigationView.xaml
    /// </summary>
    public partial class InvalidFinalWageOfBalanceNavigationView : UserControl
    {
        public InvalidFinalWageOfBalanceNavigationView()
        {
            InitializeComponent();
        }
    }
}
