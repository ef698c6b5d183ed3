namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CountryMaintainerDetailsTabView.xaml: the country record's fields.
    /// </summary>
    public partial class CountryMaintainerDetailsTabView : UserControl
    {
        public CountryMaintainerDetailsTabView()
        {
            this.InitializeComponent();
        }
    }
}
