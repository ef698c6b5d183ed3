using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.COW
{
    /// <summary>
    /// Interaction logic for SuptControlOfWorkDashboardMaxView.xaml
    /// </summary>
    public partial class SuptControlOfWorkDashboardMaxView : UserControl 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SuptControlOfWorkDashboardMaxView"/> class.
        /// </summary>
        public SuptControlOfWorkDashboardMaxView()
        {
            // Builds the controls declared in SuptControlOfWorkDashboardMaxView.xaml; the view
            // adds no logic of its own.
            InitializeComponent();
        }
    }
}
