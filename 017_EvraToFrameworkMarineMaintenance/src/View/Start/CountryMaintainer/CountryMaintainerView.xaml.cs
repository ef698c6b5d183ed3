/*
 * Code-behind for a UserControl that adds no behaviour beyond loading its XAML markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CountryMaintainerView.xaml
    /// </summary>
    public partial class CountryMaintainerView : UserControl
    {
        public CountryMaintainerView()
        {
            this.InitializeComponent();
        }
    }
}
