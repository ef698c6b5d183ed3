/*
 * Constructor-only code-behind, so everything shown comes from the XAML.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for MOCLDetailsTabView.xaml
    /// </summary>
    public partial class MOCLDetailsTabView
    {
        public MOCLDetailsTabView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
