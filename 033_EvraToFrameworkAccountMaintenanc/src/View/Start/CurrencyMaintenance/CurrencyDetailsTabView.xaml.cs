using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Class CurrencyDetailsTabView.
    /// </summary>
    public partial class CurrencyDetailsTabView : UserControl
    {
        #region Constructor

        #region CurrencyDetailsTabView()

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyDetailsTabView"/> class.
        /// </summary>
        public CurrencyDetailsTabView()
        {
            // InitializeComponent creates the history grid, the search controls and the rate chart
            // from the XAML, and code that uses any of them must follow this call.
            InitializeComponent();
        }
        #endregion

        #endregion
    }
}
