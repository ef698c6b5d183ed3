/*
 * Code-behind for a XAML list view that holds no logic; the constructor only calls
 * InitializeComponent to load the markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryOverride
{
    /// <summary>
    /// Interaction logic for EntityAuxiliaryOverrideItemsView.xaml
    /// </summary>
    public partial class EntityAuxiliaryOverrideItemsView
    {
        public EntityAuxiliaryOverrideItemsView()
        {
            InitializeComponent();
        }
    }
}
