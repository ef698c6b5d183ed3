/*
 * Code-behind for a dialog user control; its only work is loading the markup-defined content when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class UnallocatedCashDialogView : UserControl
    {
        #region constructor
        public UnallocatedCashDialogView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
