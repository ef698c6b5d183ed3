using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Master
{
    /// <summary>
    /// Interaction logic for ReportsDefinitionMasterStartItemsView.xaml
    /// </summary>
    public partial class ReportsDefinitionMasterStartItemsView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportsDefinitionMasterStartItemsView()
        {
            // InitializeComponent builds the list view from its XAML. Items come from bindings
            // once a DataContext is set, so the list is empty until then.
            InitializeComponent();
        }
    }
}
