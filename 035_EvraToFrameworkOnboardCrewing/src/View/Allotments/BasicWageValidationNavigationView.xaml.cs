/*
 * Backs a WPF user control; the constructor builds the visual tree from its XAML and adds no logic
 * of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    /// <summary>
    /// Interaction logic for BasicWageValidationNavigationView.xaml
    /// </summary>
    public partial class BasicWageValidationNavigationView : UserControl
    {
        public BasicWageValidationNavigationView()
        {
            InitializeComponent();
        }
    }
}
