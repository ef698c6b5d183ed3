/*
 * Builds a XAML view from its markup; the constructor only calls InitializeComponent.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryOverride
{
    public partial class EntityAuxiliaryOverrideItemView
    {
        public EntityAuxiliaryOverrideItemView()
        {
            InitializeComponent();
        }
    }
}
