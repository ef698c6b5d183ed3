#region Using Directives
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Currency Maintenance Main View Codebehind
    /// </summary>
    public partial class CurrencyMaintenanceMainView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of CurrencyMaintenanceMainView class
        /// </summary>
        public CurrencyMaintenanceMainView()
        {
            // The XAML builds the nested CurrencyMaintenanceItemsView and
            // CurrencyMaintenanceItemView here, so both constructors run inside this call.
            InitializeComponent();
        }
    }
}
