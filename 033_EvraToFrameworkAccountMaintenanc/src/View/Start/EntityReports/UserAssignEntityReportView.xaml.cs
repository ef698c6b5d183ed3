/*
 * Code-behind for a report user control that only loads its markup content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for UserAssignEntityReportView.xaml
    /// </summary>
    public partial class UserAssignEntityReportView : UserControl
    {
        #region constructor
        public UserAssignEntityReportView()
        {
            // Builds the markup-defined elements; until this runs, named elements are still null.
            InitializeComponent();
        }
        #endregion

    }
}
