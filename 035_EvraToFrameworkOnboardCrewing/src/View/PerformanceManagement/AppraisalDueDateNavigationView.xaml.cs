namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows.Controls;

    public partial class AppraisalDueDateNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppraisalDueDateNavigationView" /> class.
        /// </summary>
        public AppraisalDueDateNavigationView()
        {
            // Must run before any named element is touched, since DatePickerDueDate and the header
            // text blocks are only created by this call.
            this.InitializeComponent();
        }
    }
}
