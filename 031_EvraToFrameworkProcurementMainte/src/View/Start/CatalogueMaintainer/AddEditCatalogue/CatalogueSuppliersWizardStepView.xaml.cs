/*
 * Code-behind that adds nothing beyond loading its XAML markup, whose root element fixes the base
 * type.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.AddEditCatalogue
{
    /// <summary>
    /// Interaction logic for CatalogueSuppliersWizardStepView.xaml
    /// </summary>
    public partial class CatalogueSuppliersWizardStepView
    {
        public CatalogueSuppliersWizardStepView()
        {
            // Parses the markup into this control.
            InitializeComponent();
        }
    }
}
