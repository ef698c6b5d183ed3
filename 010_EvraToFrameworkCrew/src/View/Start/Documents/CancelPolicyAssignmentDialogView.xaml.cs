namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// View Class for Cancel Policy Assignment 
    /// </summary>
    public partial class CancelPolicyAssignmentDialogView
    {
        /// <summary>
        /// The comments box and the Save and Cancel buttons are created by InitializeComponent, so
        /// no member may touch them earlier.
        /// </summary>
        public CancelPolicyAssignmentDialogView()
        {
            InitializeComponent();
        }
    }
}
