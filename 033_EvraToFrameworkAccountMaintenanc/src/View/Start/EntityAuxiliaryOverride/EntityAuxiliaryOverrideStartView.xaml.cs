/*
 * Code-behind for a XAML view with no logic of its own; the constructor only calls
 * InitializeComponent to load its markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryOverride
{
    /// <summary>
    /// Interaction logic for EntityAuxiliaryOverrideStartView.xaml
    /// </summary>
    public partial class EntityAuxiliaryOverrideStartView
    {
        public EntityAuxiliaryOverrideStartView()
        {
            InitializeComponent();
        }
    }
}
