/*
 * Code-behind that only loads the paired XAML markup and adds no behaviour of its own.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for EditMOCTaskDetailsView.xaml
    /// </summary>
    public partial class EditMOCTaskDetailsView
    {
        public EditMOCTaskDetailsView()
        {
            // Named elements from the markup stay null until this call runs.
            InitializeComponent();
        }
    }
}
