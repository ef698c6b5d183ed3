/*
 * Code-behind for a WPF user control whose only code loads the layout declared in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccrualsConsolidated
{
    public partial class InvoiceAccrualsConsolidatedTabView : UserControl
    {
        #region Design Constructor

        public InvoiceAccrualsConsolidatedTabView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
