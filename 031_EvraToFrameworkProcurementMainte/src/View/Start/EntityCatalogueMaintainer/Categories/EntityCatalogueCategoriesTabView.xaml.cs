/*
 * Code-behind that adds no behaviour to its XAML markup.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Categories
{
    /// <summary>
    /// Interaction logic for EntityCatalogueCategoriesTabView.xaml
    /// </summary>
    public partial class EntityCatalogueCategoriesTabView
    {
        public EntityCatalogueCategoriesTabView()
        {
            // Builds the element tree from the markup, so named fields are null before this call.
            InitializeComponent();
        }
    }
}
