/*
 * WPF code-behind; all visual content is defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
    public partial class AddObjectiveNavigationView : UserControl
    {
        public AddObjectiveNavigationView()
        {
            // Loads the markup and creates its elements.
            InitializeComponent();
        }
    }
}
