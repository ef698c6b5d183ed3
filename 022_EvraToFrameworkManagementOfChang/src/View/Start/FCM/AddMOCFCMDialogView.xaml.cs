using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.FCM
{
    /// <summary>
    /// Interaction logic for AddMOCFCMDialogView.xaml: the tabs of a hazard's further control measure, with its save button.
    /// </summary>
    public partial class AddMOCFCMDialogView : UserControl
    {
        public AddMOCFCMDialogView()
        {
            this.InitializeComponent();
        }
    }
}
