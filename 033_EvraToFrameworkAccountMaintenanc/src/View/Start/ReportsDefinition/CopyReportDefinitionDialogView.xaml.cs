using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition
{
    
    /// <summary>
    ///  Copy Report View
    /// </summary>
    public partial class CopyReportDefinitionDialogView : UserControl 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CopyReportDefinitionDialogView()
        {
            // Builds the controls declared in the XAML, so named elements stay null until this
            // call returns.
            InitializeComponent();
        }
    }
}
