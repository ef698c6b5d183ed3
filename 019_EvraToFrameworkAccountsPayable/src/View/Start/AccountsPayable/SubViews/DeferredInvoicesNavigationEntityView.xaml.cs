/*
 * Code-behind for a WPF user control that does nothing beyond loading the elements declared in its
 * paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    public partial class DeferredInvoicesNavigationEntityView : UserControl
    {
        public DeferredInvoicesNavigationEntityView()
        {
            InitializeComponent();
        }
    }
} 
