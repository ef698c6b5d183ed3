/*
 * Defines the code-behind for a WPF user control; the class adds no members, and everything it
 * shows is declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for MakerMaintainerNavigationView.xaml
    /// </summary>
    public partial class MakerMaintainerNavigationView : UserControl
    {
        public MakerMaintainerNavigationView()
        {
            // Loads the markup; without this call the control would render empty and have no named
            // elements.
            InitializeComponent();
        }
    }
}
