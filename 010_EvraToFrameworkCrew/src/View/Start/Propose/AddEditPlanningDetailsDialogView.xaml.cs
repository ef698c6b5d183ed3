/*
 * Code-behind for a WPF user control that, likewise, only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    ///     Interaction logic for AddEditPlanningDetailsDialogView.xaml
    /// </summary>
    public partial class AddEditPlanningDetailsDialogView : UserControl
    {
        public AddEditPlanningDetailsDialogView()
        {
            // Runs in the constructor so the XAML-declared elements exist before anything else
            // touches the control.
            this.InitializeComponent();
        }
    }
}
