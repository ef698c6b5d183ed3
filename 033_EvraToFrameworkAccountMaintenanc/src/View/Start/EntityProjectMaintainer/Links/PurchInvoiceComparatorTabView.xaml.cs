/*
 * WPF user control code-behind with no logic of its own, only XAML loading.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links
{
    public partial class PurchInvoiceComparatorTabView : UserControl
    {
        #region Constructor

        public PurchInvoiceComparatorTabView()
        {
            // Loads the paired XAML; any later code touching named elements must follow this call.
            InitializeComponent();
        }

        #endregion
    }
}
