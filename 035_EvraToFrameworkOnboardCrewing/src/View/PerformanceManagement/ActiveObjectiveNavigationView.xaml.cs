/*
 * Code-behind for a WPF view that adds no logic of its own; constructing it just loads its XAML
 * markup.
 */
namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ActiveObjectiveNavigationView.xaml
    /// </summary>
    public partial class ActiveObjectiveNavigationView
    {
        public ActiveObjectiveNavigationView()
        {
            InitializeComponent();
        }
    }
}
