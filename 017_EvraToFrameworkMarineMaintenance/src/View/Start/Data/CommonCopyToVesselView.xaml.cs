using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.Data
{
    /// <summary>
    /// Interaction logic for CommonCopyToVesselView.xaml: the vessel step of the copy-to-vessel
    /// wizards, where the user ticks the vessels a library record is copied to.
    /// </summary>
    public partial class CommonCopyToVesselView : UserControl
    {
        public CommonCopyToVesselView()
        {
            InitializeComponent();
        }
    }
}
