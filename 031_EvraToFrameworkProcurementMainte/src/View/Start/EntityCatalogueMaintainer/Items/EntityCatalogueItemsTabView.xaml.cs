using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Items
{
    /// <summary>
    /// Interaction logic for EntityCatalogueItemsTabView.xaml
    /// </summary>
    public partial class EntityCatalogueItemsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityCatalogueItemsTabView"/> class.
        /// </summary>
        public EntityCatalogueItemsTabView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
