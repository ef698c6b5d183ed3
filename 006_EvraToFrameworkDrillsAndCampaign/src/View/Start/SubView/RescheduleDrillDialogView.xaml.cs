namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for RescheduleDrillDialogView.xaml
    /// </summary>
    public partial class RescheduleDrillDialogView
    {
        /// <summary>
        /// InitializeComponent builds the XAML tree; named controls such as ButtonSave stay null
        /// until it returns.
        /// </summary>
        public RescheduleDrillDialogView()
        {
            InitializeComponent();
        }
    }
}
