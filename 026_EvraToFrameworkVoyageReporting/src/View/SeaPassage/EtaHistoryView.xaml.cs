using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for EtaHistoryView.xaml: the ETA history dialog of EtaHistoryViewModel.
    /// </summary>
    public partial class EtaHistoryView : UserControl
    {
        public EtaHistoryView()
        {
            InitializeComponent();
        }
    }
}
