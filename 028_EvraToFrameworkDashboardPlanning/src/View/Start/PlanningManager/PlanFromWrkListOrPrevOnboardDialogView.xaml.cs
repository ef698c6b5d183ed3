/*
 * Code-behind for PlanFromWrkListOrPrevOnboardDialogView, which ModuleInit registers with its view
 * model; the constructor only loads the XAML through InitializeComponent.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    using System.Windows.Controls;
    
    
    /// <summary>
    /// Interaction logic for PlanFromWrkListOrPrevOnboardDialogView.xaml
    /// </summary>
    public partial class PlanFromWrkListOrPrevOnboardDialogView : UserControl
    {
        public PlanFromWrkListOrPrevOnboardDialogView()
        {
            InitializeComponent();
        }
    }
}
