/*
 * Code-behind for a WPF user control. The constructor adds no behaviour beyond loading the XAML
 * that defines its content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Resource;
using Telerik.Windows.Data;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityInvoiceAccrual
{
    /// <summary>
    /// Interaction logic for InvAccrualZPAccInvoiceTabView.xaml
    /// </summary>
    public partial class InvAccrualZPAccInvoiceTabView : UserControl
    {
        public InvAccrualZPAccInvoiceTabView()
        {
            // Instantiates the markup's elements and wires their names to fields of this partial
            // class.
            this.InitializeComponent();
        }
    }
}
