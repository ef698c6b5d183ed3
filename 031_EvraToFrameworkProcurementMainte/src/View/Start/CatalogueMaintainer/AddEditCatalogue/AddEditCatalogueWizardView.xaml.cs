/*
 * Code-behind that only loads its XAML markup when the view is constructed.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.AddEditCatalogue
{
    /// <summary>
    /// Interaction logic for AddEditCatalogueWizardView.xaml
    /// </summary>
    public partial class AddEditCatalogueWizardView
    {
        public AddEditCatalogueWizardView()
        {
            // Builds the element tree from the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
