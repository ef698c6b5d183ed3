namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Interaction logic for EntityCatalogueStartView.xaml.
    /// </summary>
    public partial class EntityCatalogueStartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityCatalogueStartView"/> class.
        /// </summary>
        public EntityCatalogueStartView()
        {
            // Loads the ribbon groups and the two child views. InitializeComponent must run before
            // the child views can be reached through StartItemsView and StartItemView.
            this.InitializeComponent();
        }
    }
}
