/*
 * Code-behind for the dashboard's start view, which ModuleInit registers without a view model; the
 * constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView : UserControl
    {
        public StartView()
        {
            InitializeComponent();
            
        }

    }
}
