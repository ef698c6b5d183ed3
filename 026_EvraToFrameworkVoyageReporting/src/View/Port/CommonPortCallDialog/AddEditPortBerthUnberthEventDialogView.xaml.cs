using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
    /// <summary>
    /// Interaction logic for AddEditPortBerthUnberthEventDialogView.xaml
    /// </summary>
    public partial class AddEditPortBerthUnberthEventDialogView : UserControl
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AddEditPortBerthUnberthEventDialogView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
