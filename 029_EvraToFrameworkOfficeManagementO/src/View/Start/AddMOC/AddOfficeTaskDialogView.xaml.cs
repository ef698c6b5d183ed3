namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddOfficeTaskDialogView.xaml
    /// </summary>
    public partial class AddOfficeTaskDialogView
    {
        /// <summary>
        /// Constructor to initialize AddOfficeTaskDialogView.
        /// </summary>
        public AddOfficeTaskDialogView()
        {
            // Builds the tab control and button row from XAML; named elements like
            // TabControlManagementOfChange stay null until this has run.
            InitializeComponent();
        }
    }
}
