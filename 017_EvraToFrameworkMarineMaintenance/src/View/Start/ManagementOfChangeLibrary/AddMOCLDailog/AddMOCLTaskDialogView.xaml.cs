/*
 * Markup-only WPF user control; nothing here goes beyond the standard XAML load.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for AddMOCLTaskDialogView.xaml
    /// </summary>
    public partial class AddMOCLTaskDialogView : UserControl
    {
        public AddMOCLTaskDialogView()
        {
            // Generated method that parses the compiled XAML and attaches its elements.
            InitializeComponent();
        }
    }
}
