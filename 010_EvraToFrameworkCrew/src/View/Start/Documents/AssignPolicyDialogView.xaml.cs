namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// View class for Crew Assigement-Assign/Monitor Policy Dialog 
    /// </summary>
    public partial class AssignPolicyDialogView
    {
        /// <summary>
        /// Named elements in the markup, such as BusyIndicator and the two grids, exist only after
        /// InitializeComponent runs.
        /// </summary>
        public AssignPolicyDialogView()
        {
            InitializeComponent();
        }
    }
}
