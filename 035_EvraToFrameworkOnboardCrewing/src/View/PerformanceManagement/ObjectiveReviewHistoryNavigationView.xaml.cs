/*
 * Code-behind for a WPF user control with no behaviour of its own; what it displays and binds to
 * is described only in its XAML.
 */
namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;

    /// <summary>
    /// Interaction logic for ObjectiveReviewHistoryNavigationView.xaml
    /// </summary>
    public partial class ObjectiveReviewHistoryNavigationView : UserControl
    {
        public ObjectiveReviewHistoryNavigationView()
        {
            // Removing this call would leave the control without its declared content.
            InitializeComponent();
        }
    }
}
