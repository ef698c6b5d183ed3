namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CountryMaintainerPortAlertTabView.xaml: the alerts of the country's
    /// ports, each opened by View.
    /// </summary>
    public partial class CountryMaintainerPortAlertTabView : UserControl
    {
        public CountryMaintainerPortAlertTabView()
        {
            this.InitializeComponent();
        }
    }
}
