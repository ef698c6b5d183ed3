/*
 * Code-behind for a WPF user control whose layout comes from its XAML; the constructor only builds
 * that markup.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PlanningManagerAssignContractTabView.xaml.
    /// </summary>
    public partial class PlanningManagerAssignContractTabView : UserControl
    {
        public PlanningManagerAssignContractTabView()
        {
            // Loads the XAML-defined elements; without this call the control renders empty.
            this.InitializeComponent();
        }
    }
}
