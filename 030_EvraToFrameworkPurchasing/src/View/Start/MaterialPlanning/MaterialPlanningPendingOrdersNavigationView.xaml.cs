/*
 * Code-behind for a WPF user control whose content is defined in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MaterialPlanning
{
    /// <summary>
    /// Interaction logic for MaterialPlanningPendingOrdersNavigationView.xaml
    /// </summary>
    public partial class MaterialPlanningPendingOrdersNavigationView : UserControl
    {
        public MaterialPlanningPendingOrdersNavigationView()
        {
            // Loads the XAML and builds the control's element tree.
            InitializeComponent();
        }
    }
}
