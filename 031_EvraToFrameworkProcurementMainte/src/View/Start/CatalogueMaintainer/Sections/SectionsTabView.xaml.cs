namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for SectionsTabView.xaml
    /// </summary>
    public partial class SectionsTabView
    {
        public SectionsTabView()
        {
            // Creates the toolbar buttons and the sections grid, so wire their handlers after
            // this.
            InitializeComponent();
        }
    }
}
