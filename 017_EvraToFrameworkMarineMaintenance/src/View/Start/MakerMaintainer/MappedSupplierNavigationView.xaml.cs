/*
 * Code-behind for a WPF user control; all it does is build its XAML-declared content in the
 * constructor, with no event handlers or state.
 */
using System.Windows;
using System.Windows.Controls;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.MarineMaintenance.Properties;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for MappedSupplierNavigationView.xaml
    /// </summary>
    public partial class MappedSupplierNavigationView : UserControl
    {
        public MappedSupplierNavigationView()
        {
            // Loads and connects the XAML content.
            InitializeComponent();
        }

    }
}
