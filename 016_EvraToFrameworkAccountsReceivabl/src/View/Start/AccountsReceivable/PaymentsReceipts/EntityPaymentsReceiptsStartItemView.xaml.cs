/*
 * Code-behind for two WPF user controls whose only logic is building their content from the XAML
 * half of each partial class.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PaymentsReceipts 
{
    public partial class EntityPaymentsReceiptsStartItemView : UserControl
    {
        public EntityPaymentsReceiptsStartItemView()
        {
            // This runs in the constructor so that named elements exist before any caller touches
            // the control.
            InitializeComponent();           
        }
    }
    public partial class EntityPaymentsReceiptsStartView : UserControl
    {        
        public EntityPaymentsReceiptsStartView( )           
        {
            InitializeComponent();
        }
    }     
    
 
}
