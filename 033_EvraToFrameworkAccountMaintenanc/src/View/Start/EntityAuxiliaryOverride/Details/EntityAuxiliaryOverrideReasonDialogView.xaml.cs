/*
 * Code-behind for a XAML dialog with no logic of its own; its constructor only calls
 * InitializeComponent, which loads the markup and creates the controls.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryOverride.Details
{
    /// <summary>
    /// Interaction logic for EntityAuxiliaryOverrideReasonDialogView.xaml
    /// </summary>
    public partial class EntityAuxiliaryOverrideReasonDialogView
    {
        public EntityAuxiliaryOverrideReasonDialogView()
        {
            InitializeComponent();
        }
    }
}
