using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Spares
{
    /// <summary>
    /// Interaction logic for SpareVesselStepView.xaml: the vessel step of the copy spare to vessel
    /// wizard, which shows the common vessel list where the target vessels are ticked.
    /// </summary>
    public partial class SpareVesselStepView : UserControl
    {
        public SpareVesselStepView()
        {
            InitializeComponent();
        }
    }
}
