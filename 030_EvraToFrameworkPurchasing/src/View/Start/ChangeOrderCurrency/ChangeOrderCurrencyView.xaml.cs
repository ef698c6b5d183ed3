/*
 * Code-behind for the order currency change view, whose constructor only loads the layout defined
 * in its XAML.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ChangeOrderCurrency
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ChangeOrderCurrencyView.xaml
    /// </summary>
    public partial class ChangeOrderCurrencyView : UserControl
    {
        public ChangeOrderCurrencyView()
        {
            this.InitializeComponent();
        }
    }
}
