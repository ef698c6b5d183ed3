/*
 * Minimal WPF user control code-behind; the XAML supplies its entire content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.ManageCrew
{
    /// <summary>
    /// Interaction logic for ManageCrewOffsignerTabItemView.xaml
    /// </summary>
    public partial class ManageCrewOffsignerTabItemView : UserControl
    {
        public ManageCrewOffsignerTabItemView()
        {
            // Named XAML elements are only set once this call returns.
            InitializeComponent();
        }
    }
}
