/*
 * Another markup-only WPF user control; its constructor adds no logic past loading the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for AddMOCLSubTaskDetailDialogView.xaml
    /// </summary>
    public partial class AddMOCLSubTaskDetailDialogView : UserControl
    {
        public AddMOCLSubTaskDetailDialogView()
        {
            // Named XAML elements are null until this call returns.
            InitializeComponent();
        }
    }
}
