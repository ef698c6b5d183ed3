using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Logs
{
    /// <summary>
    /// Interaction logic for EntityCatalogueLogsTabView.xaml
    /// </summary>
    public partial class EntityCatalogueLogsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityCatalogueLogsTabView"/> class.
        /// </summary>
        public EntityCatalogueLogsTabView()
        {
            //Required to initialize variables
            InitializeComponent();
        }
    }

}
