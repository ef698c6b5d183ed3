using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditSeaPassageView.xaml: the sea passage form of AddEditSeaPassageViewModel.
    /// </summary>
    public partial class AddEditSeaPassageView : UserControl
    {
        public AddEditSeaPassageView()
        {
            InitializeComponent();
        }
    }
}
