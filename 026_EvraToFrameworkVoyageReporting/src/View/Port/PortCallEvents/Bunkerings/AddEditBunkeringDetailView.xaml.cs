namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.Bunkerings
{
    /// <summary>
    /// Interaction logic for AddEditBunkeringDetailView.xaml
    /// </summary>
    public partial class AddEditBunkeringDetailView
    {
        /// <summary>Returns new instance of AddEdit Bunkering Detail view</summary>
        public AddEditBunkeringDetailView()
        {
            // InitializeComponent must run first; the named controls from the XAML are null until
            // it has loaded them.
            InitializeComponent();
        }
    }
}
