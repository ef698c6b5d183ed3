/*
 * Code-behind for the awaiting-acceptance user control; its constructor only loads the
 * XAML-defined content through InitializeComponent.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    using System.Windows.Controls;
    
    
    /// <summary>
    /// Interaction logic for AwaitingAcceptanceView.xaml
    /// </summary>
    public partial class AwaitingAcceptanceView : UserControl
    {
        public AwaitingAcceptanceView()
        {
            InitializeComponent();
        }
    }
}
