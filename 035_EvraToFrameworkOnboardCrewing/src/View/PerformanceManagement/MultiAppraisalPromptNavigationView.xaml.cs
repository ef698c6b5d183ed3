/*
 * Minimal WPF code-behind: the constructor loads the XAML, and nothing else runs here.
 */
namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;

    /// <summary>
    /// Interaction logic for MultiAppraisalPromptNavigationView.xaml
    /// </summary>
    public partial class MultiAppraisalPromptNavigationView : UserControl
    {
        public MultiAppraisalPromptNavigationView()
        {
            // Generated partial method that parses the markup into this control.
            InitializeComponent();
        }
    }
}
