/*
 * Code-behind for a WPF user control that only loads its XAML-declared content on construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ChangeSupplierOrderCurrency
{
    public partial class ChangeCurrencyView : UserControl
    {
        public ChangeCurrencyView()
        {
            this.InitializeComponent();
        }
    }
}
