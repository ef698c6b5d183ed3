namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MapRA
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCLMapRADetailsView.xaml: the hazards of the risk assessment picked
    /// in the map risk assessment dialog.
    /// </summary>
    public partial class MOCLMapRADetailsView : UserControl
    {
        public MOCLMapRADetailsView()
        {
            this.InitializeComponent();
        }
    }
}
