using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Standard
{
    
    /// <summary>
    ///  UserControl that hosts the ReportsDefinition start items and item details
    /// </summary>
    public partial class ReportsDefinitionStandardStartView : UserControl 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportsDefinitionStandardStartView()
        {
            // Loading the XAML also creates both child views, so their constructors run during
            // this call.
            InitializeComponent();
        }
    }
}
