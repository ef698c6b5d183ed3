/*
 * Code-behind for a WPF user control with no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    public partial class PostInvoiceDisbDialogView : UserControl
    {
        public PostInvoiceDisbDialogView()
        {
            InitializeComponent();
        }
    }
}
