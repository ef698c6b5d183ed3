/*
 * WPF user control code-behind with no logic of its own; its constructor only loads the matching
 * XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Training
{
    /// <summary>
    /// Interaction logic for CrewTrainingOverlapServicesDialogView.xaml
    /// </summary>
    public partial class CrewTrainingOverlapServicesDialogView : UserControl
    {
        public CrewTrainingOverlapServicesDialogView()
        {
            InitializeComponent();
        }
    }
}
