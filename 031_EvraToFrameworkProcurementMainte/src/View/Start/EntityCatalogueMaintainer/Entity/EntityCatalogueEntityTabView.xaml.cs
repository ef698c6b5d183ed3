using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Entity
{
    /// <summary>
    /// Interaction logic for EntityCatalogueEntityTabView.xaml
    /// </summary>
    public partial class EntityCatalogueEntityTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityCatalogueEntityTabView" /> class.
        /// </summary>
        public EntityCatalogueEntityTabView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
