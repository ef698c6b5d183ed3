/*
 * Code-behind for the auxiliary override start view, which only loads its XAML markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAuxiliariesOverride
{
    /// <summary>
    /// Interaction logic for VesselAuxiliaryOverrideStartView.xaml
    /// </summary>
    public partial class VesselAuxiliaryOverrideStartView
    {
        public VesselAuxiliaryOverrideStartView()
        {
            // Loads the markup that defines the view's content.
            InitializeComponent();
        }
    }
}
