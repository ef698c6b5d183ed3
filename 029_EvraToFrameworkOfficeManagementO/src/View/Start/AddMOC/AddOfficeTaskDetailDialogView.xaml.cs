namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddOfficeTaskDetailDialogView.xaml
    /// </summary>
    public partial class AddOfficeTaskDetailDialogView
    {
        /// <summary>
        /// Constructor to initialize AddOfficeTaskDetailDialogView.
        /// </summary>
        public AddOfficeTaskDetailDialogView()
        {
            // Loads the XAML, creating the tabs and the three buttons; ButtonAddAndClose exists
            // only in this dialog, not in AddOfficeTaskDialogView.
            InitializeComponent();
        }
    }
}
