/*
 * Code-behind for a WPF user control whose constructor runs InitializeComponent to build the
 * content its XAML declares.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    /// <summary>
    /// Interaction logic for ContinentRegionMappedPortView.xaml
    /// </summary>
    public partial class ContinentRegionMappedPortView : UserControl
    {
        public ContinentRegionMappedPortView()
        {
            InitializeComponent();
        }
    }
}
