/*
 * Code-behind for a WPF tab control whose constructor only builds the XAML content; any behaviour
 * comes from the markup and its bindings.
 */
using EvraTo.Framework.Resource.Controls;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MOCLFCM
{
    /// <summary>
    /// Interaction logic for MOCLFurtherControlMeasureTabView.xaml
    /// </summary>
    public partial class MOCLFurtherControlMeasureTabView : UserControl
    {
        public MOCLFurtherControlMeasureTabView()
        {
            InitializeComponent();
        }
    }
}
