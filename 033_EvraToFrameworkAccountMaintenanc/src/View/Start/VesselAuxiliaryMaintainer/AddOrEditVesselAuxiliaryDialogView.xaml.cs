/*
 * Code-behind for the add-or-edit auxiliary dialog view; its content and bindings are declared in
 * XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAuxiliaryMaintainer
{
    /// <summary>
    /// Interaction logic for AddOrEditVesselAuxiliaryDialogView.xaml
    /// </summary>
    public partial class AddOrEditVesselAuxiliaryDialogView
    {
        public AddOrEditVesselAuxiliaryDialogView()
        {
            // Creates the dialog's elements from markup.
            InitializeComponent();
        }
    }
}
