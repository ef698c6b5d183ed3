/*
 * Code-behind with no logic of its own; this partial names no base, so the XAML root supplies it.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.AddEditCatalogue
{
    /// <summary>
    /// Interaction logic for CatalogueDetailWizardStepView.xaml
    /// </summary>
    public partial class CatalogueDetailWizardStepView
    {
        public CatalogueDetailWizardStepView()
        {
            // Loads and connects the markup's content.
            InitializeComponent();
        }
    }
}
