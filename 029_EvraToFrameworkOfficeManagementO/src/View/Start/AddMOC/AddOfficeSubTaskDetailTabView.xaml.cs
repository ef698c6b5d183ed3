namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddOfficeSubTaskDetailTabView.xaml
    /// </summary>
    public partial class AddOfficeSubTaskDetailTabView
    {
        /// <summary>
        /// Constructor to initialize AddOfficeSubTaskDetailTabView.
        /// </summary>
        public AddOfficeSubTaskDetailTabView()
        {
            // Loads the XAML so the task tree, date pickers and role combo exist; no control may
            // be read before this call.
            InitializeComponent();
        }
    }
}
