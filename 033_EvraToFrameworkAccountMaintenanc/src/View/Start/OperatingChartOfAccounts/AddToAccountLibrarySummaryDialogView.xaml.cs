/*
 * Code-behind for a summary dialog user control; its constructor only loads the content defined in
 * its markup.
 */
#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    public partial class AddToAccountLibrarySummaryDialogView : UserControl
    {
        public AddToAccountLibrarySummaryDialogView()
        {
            InitializeComponent();
        }
    }
}
