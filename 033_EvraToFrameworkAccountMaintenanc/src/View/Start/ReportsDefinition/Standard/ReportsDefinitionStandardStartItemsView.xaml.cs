using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Standard
{
    
    /// <summary>
    ///  ReportsDefinition view of start items (left side of side list control)
    /// </summary>
    public partial class ReportsDefinitionStandardStartItemsView : UserControl 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportsDefinitionStandardStartItemsView()
        {
            // Builds the side list and its list box; the parent start view hosts this control as
            // its left column.
            InitializeComponent();
        }
    }
}
