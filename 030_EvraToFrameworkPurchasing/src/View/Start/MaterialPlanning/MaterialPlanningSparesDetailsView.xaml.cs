/*
 * Code-behind for a WPF user control that adds nothing beyond loading the visual tree declared in
 * its companion XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MaterialPlanning
{
    /// <summary>
    /// Interaction logic for MaterialPlanningSparesDetailsView.xaml
    /// </summary>
    public partial class MaterialPlanningSparesDetailsView : System.Windows.Controls.UserControl
    {
        public MaterialPlanningSparesDetailsView()
        {
            // Builds the XAML-declared elements; any x:Name field stays null until this call
            // returns.
            InitializeComponent();
        }
    }
}
