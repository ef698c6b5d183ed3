/*
 * Backs a WPF user control defined wholly by its XAML; the code here only triggers loading of that
 * markup.
 */
namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.DataServices.Shared.Model;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;

    /// <summary>
    /// Interaction logic for MidTermReviewNavigationView.xaml
    /// </summary>
    public partial class MidTermReviewNavigationView : UserControl
    {
        /// <summary>
        /// Public and parameterless, so the view can be created from XAML or by a data template.
        /// </summary>
        public MidTermReviewNavigationView()
        {
            InitializeComponent();
        }
    }
}
