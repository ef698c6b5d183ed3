/*
 * Code-behind for a WPF user control. Its elements are described in the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceVatReport
{
    /// <summary>
    /// Interaction logic for PurchaseLedgerTabView.xaml
    /// </summary>
    public partial class PurchaseLedgerTabView : UserControl
    {
        public PurchaseLedgerTabView()
        {
            // Creates the XAML-declared elements before the control is shown.
            this.InitializeComponent();
        }
    }
}
