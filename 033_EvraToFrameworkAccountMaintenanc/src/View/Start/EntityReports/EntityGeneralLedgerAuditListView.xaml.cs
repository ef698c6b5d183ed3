/*
 * Code-behind holding no logic, so all layout and behaviour come from the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityGeneralLedgerAuditListView.xaml
    /// </summary>
    public partial class EntityGeneralLedgerAuditListView : UserControl
    {
        public EntityGeneralLedgerAuditListView()
        {
            // Builds the element tree from XAML; named fields stay null until this runs.
            InitializeComponent();
        }
    }
}
