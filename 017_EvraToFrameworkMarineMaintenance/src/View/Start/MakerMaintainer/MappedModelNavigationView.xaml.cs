/*
 * Code-behind for a WPF user control; the constructor loads the markup-defined content and the
 * class adds no handlers or fields.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.MarineMaintenance.Properties;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for MappedModelNavigationView.xaml
    /// </summary>
    public partial class MappedModelNavigationView : UserControl
    {
        public MappedModelNavigationView()
        {
            // Must run before named elements exist.
            InitializeComponent();
        }
    }
}
