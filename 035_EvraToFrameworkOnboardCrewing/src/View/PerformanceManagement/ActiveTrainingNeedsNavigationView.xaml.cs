/*
 * WPF code-behind that holds no state or logic.
 */
namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows.Controls;

    public partial class ActiveTrainingNeedsNavigationView
    {
        public ActiveTrainingNeedsNavigationView()
        {
            // Builds the view from its XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
