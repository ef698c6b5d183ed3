/*
 * Code-behind for a WPF user control with no logic beyond building its XAML-declared content on
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccrualsConsolidated
{
    public partial class PurchaseOrderAccrualsConsolidatedTabView : UserControl
    {
        #region Design Constructor

        public PurchaseOrderAccrualsConsolidatedTabView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
