/*
 * Code-behind for a dialog user control that holds no logic of its own; everything it shows comes
 * from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard.Documents
{
    /// <summary>
    /// Interaction logic for NOIDocumentsDialogView.xaml
    /// </summary>
    public partial class NOIDocumentsDialogView : UserControl
    {
        public NOIDocumentsDialogView()
        {
            InitializeComponent();
        }
    }
}
