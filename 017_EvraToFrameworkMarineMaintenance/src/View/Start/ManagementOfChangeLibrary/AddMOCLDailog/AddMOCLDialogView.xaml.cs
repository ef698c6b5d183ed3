/*
 * WPF user control whose code-behind only loads the markup that defines its content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for AddMOCLDialogView.xaml
    /// </summary>
    public partial class AddMOCLDialogView : UserControl
    {
        public AddMOCLDialogView()
        {
            // Builds the control's element tree from the compiled XAML.
            InitializeComponent();
        }
    }
}
