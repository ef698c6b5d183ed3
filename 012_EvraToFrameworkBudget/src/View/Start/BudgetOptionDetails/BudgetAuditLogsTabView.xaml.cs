/*
 * WPF user control whose code-behind only loads its markup, so all layout and bindings live in the
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    ///     Interaction logic for BudgetAuditLogsTabView.xaml
    /// </summary>
    public partial class BudgetAuditLogsTabView : UserControl
    {
        public BudgetAuditLogsTabView()
        {
            InitializeComponent();
        }
    }
}
