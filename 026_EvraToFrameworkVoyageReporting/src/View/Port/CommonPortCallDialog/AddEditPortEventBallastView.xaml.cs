using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
    /// <summary>
    /// Interaction logic for AddEditPortEventBallastView.xaml
    /// </summary>
    public partial class AddEditPortEventBallastView : UserControl
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AddEditPortEventBallastView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
