/*
 * WPF user control code-behind that does nothing beyond loading its XAML layout in the
 * constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated.SubViews
{
    public partial class CostApprovalListSubView : UserControl
    {
        public CostApprovalListSubView()
        {
            InitializeComponent();
        }
    }
}
