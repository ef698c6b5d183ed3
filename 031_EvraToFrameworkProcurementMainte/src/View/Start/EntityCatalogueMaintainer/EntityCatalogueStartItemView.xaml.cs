namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EntityCatalogueStartItemView.xaml.
    /// </summary>
    public partial class EntityCatalogueStartItemView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityCatalogueStartItemView"/> class.
        /// </summary>
        public EntityCatalogueStartItemView()
        {
            // Builds the Details tab showing catalogue type, maker, serial number, model number
            // and active state. Every value is a read-only text block.
            this.InitializeComponent();
        }
    }
}
