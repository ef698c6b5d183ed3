/*
 * Code-behind for a WPF user control with no members beyond a constructor that loads the visual
 * content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.MarineMaintenance.Properties;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for MappedSupplierMakerNavigationView.xaml
    /// </summary>
    public partial class MappedSupplierMakerNavigationView : UserControl
    {
        public MappedSupplierMakerNavigationView()
        {
            // Generated from the XAML markup.
            InitializeComponent();
        }
    }
}
