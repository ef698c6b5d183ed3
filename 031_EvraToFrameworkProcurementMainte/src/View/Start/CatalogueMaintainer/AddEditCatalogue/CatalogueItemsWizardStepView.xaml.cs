/*
 * Code-behind that only loads its XAML; the base type comes from the XAML root element.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.AddEditCatalogue
{
    /// <summary>
    /// Interaction logic for CatalogueItemsWizardStepView.xaml
    /// </summary>
    public partial class CatalogueItemsWizardStepView
    {
        public CatalogueItemsWizardStepView()
        {
            // Named elements in the markup are unusable before this call.
            InitializeComponent();
        }
    }
}
