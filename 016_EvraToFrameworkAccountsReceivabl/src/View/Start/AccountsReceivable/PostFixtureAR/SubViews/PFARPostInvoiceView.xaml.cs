/*
 * Code-behind with a single constructor that builds the control's content from markup and adds no
 * logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PostFixtureAR.SubViews
{
    /// <summary>
    /// Interaction logic for PFARPostInvoiceView.xaml
    /// </summary>
    public partial class PFARPostInvoiceView : UserControl
    {
        public PFARPostInvoiceView()
        {
            // Creates the elements and bindings that the markup declares for this control.
            InitializeComponent();
        }
    }
}
