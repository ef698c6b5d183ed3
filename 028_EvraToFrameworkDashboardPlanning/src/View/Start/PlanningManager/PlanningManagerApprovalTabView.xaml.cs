namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PlanningManagerApprovalTabView.xaml.
    /// </summary>
    public partial class PlanningManagerApprovalTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningManagerApprovalTabView"/> class.
        /// </summary>
        public PlanningManagerApprovalTabView()
        {
            // InitializeComponent loads the XAML and builds the named elements, so it must run
            // before any code in this constructor touches them.
            this.InitializeComponent();
        }
    }
}
