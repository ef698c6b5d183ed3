/*
 * Builds the component-mapping tab from its markup, loaded by the generated half of this partial
 * class.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// JobsMaintainerComponentMappingTabView
    /// </summary>
    public partial class JobsMaintainerComponentMappingTabView
    {
        public JobsMaintainerComponentMappingTabView()
        {
            // Loads the markup and fills the named control fields, which stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
