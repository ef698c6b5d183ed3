/*
 * WPF user control code-behind whose only work is loading its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ExpenditureStatementDialogView.xaml
    /// </summary>
    public partial class ExpenditureStatementDialogView : UserControl
    {
        public ExpenditureStatementDialogView()
        {
            // Generated from the markup at build time; loads the visual tree for this control.
            InitializeComponent();
        }
    }
}
