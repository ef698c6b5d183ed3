using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Master
{
    /// <summary>
    /// Interaction logic for ReportsDefinitionMasterStartItemView.xaml
    /// </summary>
    public partial class ReportsDefinitionMasterStartItemView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportsDefinitionMasterStartItemView()
        {
            // InitializeComponent builds a single item view from its XAML; any code added to this
            // constructor must come after it.
            InitializeComponent();
        }
    }
}
