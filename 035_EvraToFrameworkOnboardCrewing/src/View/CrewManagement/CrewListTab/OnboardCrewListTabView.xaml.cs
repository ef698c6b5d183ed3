/*
 * Plain WPF user control code-behind whose content comes entirely from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CrewListTab
{
    /// <summary>
    /// Interaction logic for OnboardCrewListTabView.xaml
    /// </summary>
    public partial class OnboardCrewListTabView : UserControl
    {
        public OnboardCrewListTabView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
