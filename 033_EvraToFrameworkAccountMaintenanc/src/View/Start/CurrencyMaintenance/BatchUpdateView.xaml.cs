using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using Microsoft.Practices.Unity;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Class BatchUpdateView.
    /// </summary>
    public partial class BatchUpdateView : UserControl
    {
        #region Constructor

        #region BatchUpdateView()

        /// <summary>
        /// Initializes a new instance of the <see cref="BatchUpdateView"/> class.
        /// </summary>
        public BatchUpdateView()
        {
            // InitializeComponent creates WizardControlBatchUpdate from the XAML, so the wizard
            // steps can only be added after this call.
            InitializeComponent();
        }

        #endregion

        #endregion
    }
}
