/*
 * Code-behind for two WPF user controls that hold no logic of their own; each constructor only
 * builds the content declared in the control's XAML.
 */
using System.Windows.Controls;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource.Controls;
namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PostFixtureAR.PFARReceiptOfPayment
{
    public partial class PFARReceiptOfPaymentTabView : UserControl
    {
       
        public PFARReceiptOfPaymentTabView()
        {
            InitializeComponent();
        }
       
    }
    public partial class PFARTransferPaymentSummaryDialogView : UserControl
    {        
        public PFARTransferPaymentSummaryDialogView()
        {
            // Without this call the dialog view stays empty and its named elements stay null.
            InitializeComponent();          
        }       
    }
}
