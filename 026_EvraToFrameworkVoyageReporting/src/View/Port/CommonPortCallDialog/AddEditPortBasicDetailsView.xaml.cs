using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
    /// <summary>
    /// Interaction logic for AddEditPortBasicDetailsView.xaml
    /// </summary>
    public partial class AddEditPortBasicDetailsView : UserControl
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AddEditPortBasicDetailsView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
