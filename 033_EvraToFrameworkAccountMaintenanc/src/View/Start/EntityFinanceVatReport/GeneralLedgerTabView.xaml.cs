/*
 * Code-behind for a WPF user control whose layout comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceVatReport
{
    /// <summary>
    /// Interaction logic for GeneralLedgerTabView.xaml
    /// </summary>
    public partial class GeneralLedgerTabView : UserControl
    {
        public GeneralLedgerTabView()
        {
            // Parses the associated XAML into this control's element tree.
            this.InitializeComponent();
        }
    }
}
