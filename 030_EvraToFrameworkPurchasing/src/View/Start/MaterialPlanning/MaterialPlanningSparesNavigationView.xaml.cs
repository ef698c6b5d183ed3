/*
 * Code-behind for a WPF user control whose layout and bindings live entirely in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MaterialPlanning
{
    /// <summary>
    /// Interaction logic for MaterialPlanningSparesNavigationView.xaml
    /// </summary>
    public partial class MaterialPlanningSparesNavigationView : System.Windows.Controls.UserControl
    {
        public MaterialPlanningSparesNavigationView()
        {
            // Loads the markup into this instance, so code added later must follow this call to
            // see named elements.
            InitializeComponent();
        }
    }
}
