/*
 * Code-behind for a WPF user control whose whole layout is declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Supplier.AddViewItemsPrice
{
    /// <summary>
    /// Interaction logic for AddViewItemsPriceView.xaml
    /// </summary>
    public partial class AddViewItemsPriceView : UserControl
    {
        public AddViewItemsPriceView()
        {
            // Builds the control's content from its XAML; skipping this leaves the control empty.
            this.InitializeComponent();
        }
    }
}
