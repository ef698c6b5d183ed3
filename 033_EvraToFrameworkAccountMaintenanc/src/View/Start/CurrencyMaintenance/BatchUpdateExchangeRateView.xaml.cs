using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Class BatchUpdateExchangeRateView.
    /// </summary>
    public partial class BatchUpdateExchangeRateView : UserControl
    {
        #region Constructor

        #region BatchUpdateExchangeRateView()

        /// <summary>
        /// Initializes a new instance of the <see cref="BatchUpdateExchangeRateView"/> class.
        /// </summary>
        public BatchUpdateExchangeRateView()
        {
            // InitializeComponent creates the named grids, date picker and buttons from the XAML,
            // so any code that touches them must run after this call.
            InitializeComponent();
        }

        #endregion

        #endregion
    }
}
