/*
 * Code-behind for the drydock overview side filter panel, defined wholly in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Drydock.View.SideFilter
{
    /// <summary>
    /// Interaction logic for DrydockOverviewSideFilter.xaml
    /// </summary>
    public partial class DrydockOverviewSideFilter : UserControl
    {
        public DrydockOverviewSideFilter()
        {
            // Builds the control tree declared in the paired XAML.
            InitializeComponent();
        }
    }
}
