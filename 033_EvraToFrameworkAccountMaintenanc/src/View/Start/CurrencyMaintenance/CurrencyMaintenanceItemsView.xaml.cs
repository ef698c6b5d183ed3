#region Using Directives
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Currency Maintenance Items View Codebehind
    /// </summary>
    public partial class CurrencyMaintenanceItemsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of CurrencyMaintenanceItemsView class
        /// </summary>
        public CurrencyMaintenanceItemsView()
        {
            // InitializeComponent loads the XAML and creates SideListControlSearch and
            // VListBoxDummyItemTemplate, so neither exists before this call returns.
            InitializeComponent();
        }
    }
}
