/*
 * Code-behind for an exchange-rate tile derived from VTileViewItem; the constructor only loads the
 * paired XAML and adds no state or logic.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Homepage.View.Finance
{
    /// <summary>
    /// Interaction logic for ExchangeRateView.xaml
    /// </summary>
    public partial class ExchangeRateView : VTileViewItem
    {
        public ExchangeRateView()
        {
            InitializeComponent();
        }
    }
}
