namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CountryMaintainerAlertsTabView.xaml: the country's alerts, added, edited and deleted here.
    /// </summary>
    public partial class CountryMaintainerAlertsTabView : UserControl
    {
        public CountryMaintainerAlertsTabView()
        {
            this.InitializeComponent();
        }
    }
}
