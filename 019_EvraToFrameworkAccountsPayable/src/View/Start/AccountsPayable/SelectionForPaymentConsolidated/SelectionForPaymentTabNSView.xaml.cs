/*
 * Code-behind for a WPF user control; constructing it only builds the element tree declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Navigation;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPaymentConsolidated
{
    /// <summary>
    /// Interaction logic for SelectionForPaymentTabNSView.xaml
    /// </summary>
    public partial class SelectionForPaymentTabNSView : UserControl
    {
        public SelectionForPaymentTabNSView()
        {
            // Without this call, the elements and bindings declared in the markup are never
            // created.
            InitializeComponent();
           
        }
    }
}
