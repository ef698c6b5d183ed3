namespace  EvraTo.Framework.Dashboard.Superintendent.View.DrillsAndCampaign
{
    #region References



    #endregion References

   public partial class SuptDrillsAndCampaignActivityView : System.Windows.Controls.UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SuptDrillsAndCampaignActivityView"/> class.
        /// </summary>
        public SuptDrillsAndCampaignActivityView()
        {
            // Loads the XAML, which holds only an empty named grid; content must be added to
            // ContainerGrid at run time.
            this.InitializeComponent();
        }

        #endregion Constructors and Destructors
    }
}
