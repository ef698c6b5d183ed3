/*
 * WPF user control defined wholly in XAML, with a constructor that only loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for AddMOCLTaskConfirmationDialogView.xaml
    /// </summary>
    public partial class AddMOCLTaskConfirmationDialogView : UserControl
    {
        public AddMOCLTaskConfirmationDialogView()
        {
            // Must run before any code touches named elements.
            InitializeComponent();
        }
    }
}
