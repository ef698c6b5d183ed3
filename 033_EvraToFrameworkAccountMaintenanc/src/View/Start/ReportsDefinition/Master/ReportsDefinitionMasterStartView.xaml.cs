using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Master
{
    /// <summary>
    /// Interaction logic for ReportsDefinitionMasterStartView.xaml
    /// </summary>
    public partial class ReportsDefinitionMasterStartView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportsDefinitionMasterStartView()
        {
            // InitializeComponent builds the start view from its XAML; elements declared there
            // exist only after this call completes.
            InitializeComponent();
        }
    }
}
