/*
 * Code-behind for a XAML dialog that holds no logic; its constructor only calls
 * InitializeComponent, which loads the markup and builds its controls.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryOverride
{
    /// <summary>
    /// Interaction logic for CopyEntityAuxFlagMaintenanceDialogView.xaml
    /// </summary>
    public partial class CopyEntityAuxFlagMaintenanceDialogView
    {
        public CopyEntityAuxFlagMaintenanceDialogView()
        {
            InitializeComponent();
        }
    }
}
