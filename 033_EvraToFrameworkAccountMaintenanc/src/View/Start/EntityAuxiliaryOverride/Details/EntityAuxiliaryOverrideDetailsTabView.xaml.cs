/*
 * Code-behind for a XAML tab view with no logic of its own; the constructor only calls
 * InitializeComponent, which loads the markup into controls.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryOverride.Details
{
    /// <summary>
    /// Interaction logic for EntityAuxiliaryOverrideDetailsTabView.xaml
    /// </summary>
    public partial class EntityAuxiliaryOverrideDetailsTabView
    {
        public EntityAuxiliaryOverrideDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
