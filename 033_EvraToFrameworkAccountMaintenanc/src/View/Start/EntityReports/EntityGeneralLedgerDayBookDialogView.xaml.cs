/*
 * Minimal WPF user control code-behind; everything visible is defined in the paired XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityGeneralLedgerDayBookDialogView.xaml
    /// </summary>
    public partial class EntityGeneralLedgerDayBookDialogView : UserControl
    {
        public EntityGeneralLedgerDayBookDialogView()
        {
            // Must run in the constructor so the XAML-defined content exists before display.
            InitializeComponent();
        }
    }
}
