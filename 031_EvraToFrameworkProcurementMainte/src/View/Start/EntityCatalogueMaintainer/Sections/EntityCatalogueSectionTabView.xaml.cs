using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for EntityCatalogueSectionTabView.xaml
    /// </summary>
    public partial class EntityCatalogueSectionTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityCatalogueSectionTabView"/> class.
        /// </summary>
        public EntityCatalogueSectionTabView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
