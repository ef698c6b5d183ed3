/*
 * Code-behind for a dialog's content control, holding only the constructor that loads its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.SubViews
{
    /// <summary>
    /// Interaction logic for UpdateLedgerDialogView.xaml
    /// </summary>
    public partial class UpdateLedgerDialogView : UserControl
    {
       public  UpdateLedgerDialogView()
        {
            // Child elements defined in markup exist only after this call returns.
            InitializeComponent();
        }
    }
}
