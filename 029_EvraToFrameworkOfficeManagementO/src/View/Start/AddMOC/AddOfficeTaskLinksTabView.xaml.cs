namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddOfficeTaskLinksTabView.xaml
    /// </summary>
    public partial class AddOfficeTaskLinksTabView
    {
        /// <summary>
        /// Constructor to initialize AddOfficeTaskLinksTabView.
        /// </summary>
        public AddOfficeTaskLinksTabView()
        {
            // InitializeComponent loads the XAML and sets named fields such as GridViewJSA and
            // GridViewPermits; touching them before this call finds them null.
            InitializeComponent();
        }
    }
}
