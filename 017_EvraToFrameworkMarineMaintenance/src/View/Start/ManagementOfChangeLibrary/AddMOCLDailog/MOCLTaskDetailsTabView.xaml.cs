/*
 * Holds only a constructor that loads the paired XAML.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for MOCLTaskDetailsTabView.xaml
    /// </summary>
    public partial class MOCLTaskDetailsTabView
    {
        public MOCLTaskDetailsTabView()
        {
            // Any code added to this constructor must follow this call.
            InitializeComponent();
        }
    }
}
