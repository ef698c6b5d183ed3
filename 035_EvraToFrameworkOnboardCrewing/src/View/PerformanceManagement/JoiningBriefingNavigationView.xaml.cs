/*
 * Code-behind for a WPF user control whose layout lives entirely in its XAML; this partial class
 * adds no logic, sets no data context and handles no events.
 */
namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.DataServices.Shared.Model;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.OnboardCrewing.View.PerformanceManagement;
    using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Interaction logic for JoiningBriefingNavigationView.xaml
    /// </summary>
    public partial class JoiningBriefingNavigationView : UserControl
    {
        public JoiningBriefingNavigationView()
        {
            // Builds the element tree from the XAML; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
