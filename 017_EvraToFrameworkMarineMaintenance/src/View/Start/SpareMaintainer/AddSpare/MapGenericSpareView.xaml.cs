/*
 * WPF user control whose content is defined wholly in XAML; this class only triggers loading it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddSpare
{
    /// <summary>
    /// Interaction logic for MapGenericSpareView.xaml
    /// </summary>
    public partial class MapGenericSpareView : UserControl
    {
        public MapGenericSpareView()
        {
            // Loads the XAML layout; elements named in the markup are set once this returns.
            InitializeComponent();
        }
    }
}
