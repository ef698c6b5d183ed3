/*
 * A WPF user control whose code-behind only loads its XAML markup in the constructor and holds no
 * state.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for ReAssignPlanningCellDialogView.xaml
    /// </summary>
    public partial class ReAssignPlanningCellDialogView : UserControl
    {
        public ReAssignPlanningCellDialogView()
        {
            this.InitializeComponent();
        }
    }
}
