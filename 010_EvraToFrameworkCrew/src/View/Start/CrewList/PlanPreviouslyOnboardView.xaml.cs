/*
 * WPF user control with no code-behind logic; its XAML defines everything it shows.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for PlanPreviouslyOnboardView.xaml
    /// </summary>
    public partial class PlanPreviouslyOnboardView : UserControl
    {
        public PlanPreviouslyOnboardView()
        {
            // Loads the XAML markup into this control; it must run before any named elements are
            // used.
            InitializeComponent();
        }
    }
}
