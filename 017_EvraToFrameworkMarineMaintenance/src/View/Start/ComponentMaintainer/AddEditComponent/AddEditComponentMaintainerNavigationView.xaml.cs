/*
 * Code-behind for a WPF user control with no logic of its own; its layout and bindings come
 * entirely from its markup.
 */
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent
{
    /// <summary>
    /// Interaction logic for AddEditComponentMaintainerNavigationView.xaml
    /// </summary>
    public partial class AddEditComponentMaintainerNavigationView : UserControl
    {
        public AddEditComponentMaintainerNavigationView()
        {
            // Builds the visual tree from the markup.
            InitializeComponent();
        }
    }
}
