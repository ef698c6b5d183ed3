using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer
{
    /// <summary>
    /// Start module navigation class.
    /// </summary>
    public partial class WorkflowMaintainerNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowMaintainerNavigationView"/> class.
        /// </summary>
        public WorkflowMaintainerNavigationView()
        {
            // Builds the ribbon, toolbar and listing grid from the XAML; named fields such as the
            // grid and context menu stay null before this.
            InitializeComponent();
        }
    }
}
