#region Using Directives
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Currency Maintenance Item View Codebehind
    /// </summary>
    public partial class CurrencyMaintenanceItemView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of CurrencyMaintenanceItemView class
        /// </summary>
        public CurrencyMaintenanceItemView()
        {
            // InitializeComponent loads the XAML and assigns the named fields, so no named element
            // such as GridViewCurrencyDetails can be used before this call returns.
            InitializeComponent();
        }
    }
}
