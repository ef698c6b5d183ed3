using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Standard
{
    
    /// <summary>
    ///  ReportsDefinition view of item details (right side of side list control)
    /// </summary>
    public partial class ReportsDefinitionStandardStartItemView : UserControl 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportsDefinitionStandardStartItemView()
        {
            // Builds the status header and tab control from the XAML; the parent start view hosts
            // this as the details column.
            InitializeComponent();
        }
    }
}
