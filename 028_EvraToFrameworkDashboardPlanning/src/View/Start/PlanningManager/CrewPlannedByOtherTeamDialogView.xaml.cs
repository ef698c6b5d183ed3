/*
 * Code-behind for CrewPlannedByOtherTeamDialogView, which ModuleInit registers with its view
 * model; the constructor only loads its XAML markup.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    using System.Windows.Controls;
    
    
    /// <summary>
    /// Interaction logic for CrewPlannedByOtherTeamDialogView.xaml
    /// </summary>
    public partial class CrewPlannedByOtherTeamDialogView : UserControl
    {
        public CrewPlannedByOtherTeamDialogView()
        {
            InitializeComponent();
        }
    }
}
