/*
 * Code-behind for a WPF user control whose constructor only builds the control from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent
{
    /// <summary>
    /// Interaction logic for ComponentGeneralTabView.xaml
    /// </summary>
    public partial class ComponentGeneralTabView : UserControl
    {
        public ComponentGeneralTabView()
        {
            // Generated from the XAML, this call creates the elements; named elements stay null
            // until it runs.
            InitializeComponent();
        }
    }
}
