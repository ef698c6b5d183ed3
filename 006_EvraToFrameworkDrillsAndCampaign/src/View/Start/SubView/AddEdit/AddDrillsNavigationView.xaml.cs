namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.AddEdit
{
    /// <summary>
    /// Interaction logic for AddDrillsNavigationView.xaml
    /// </summary>
    public partial class AddDrillsNavigationView
    {
        /// <summary>
        /// Builds the tab control and the Save and Cancel buttons; the buttons have no handlers in
        /// this file.
        /// </summary>
        public AddDrillsNavigationView()
        {
            InitializeComponent();
        }
    }
}
