/*
 * Code-behind for a WPF user control whose only work is loading its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    public partial class AvailableForPostingInvoiceListView : UserControl
    {
        public AvailableForPostingInvoiceListView()
        {
            // Named elements from the markup exist only after this call returns.
            InitializeComponent();            
        }      
    }
}
