/*
 * Code-behind whose single job is loading the matching XAML.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for MOCLTaskAddEditPermitView.xaml
    /// </summary>
    public partial class MOCLTaskAddEditPermitView
    {
        public MOCLTaskAddEditPermitView()
        {
            // Generated from the XAML, this parses the markup and wires up the named elements.
            InitializeComponent();
        }
    }
}
