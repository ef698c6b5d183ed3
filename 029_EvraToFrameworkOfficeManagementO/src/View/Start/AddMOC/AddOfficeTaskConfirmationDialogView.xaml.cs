namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddOfficeTaskConfirmationDialogView.xaml
    /// </summary>
    public partial class AddOfficeTaskConfirmationDialogView
    {
        /// <summary>
        /// Constructor for AddOfficeTaskConfirmationDialogView
        /// </summary>
        public AddOfficeTaskConfirmationDialogView()
        {
            // Loads the XAML so the add task, add subtask and close buttons exist before any
            // handler or binding uses them.
            InitializeComponent();
        }
    }
}
