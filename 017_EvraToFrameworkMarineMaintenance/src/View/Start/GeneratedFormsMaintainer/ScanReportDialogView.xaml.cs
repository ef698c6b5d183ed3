namespace EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Interaction logic for ScanReportDialogView.xaml
    /// </summary>
    public partial class ScanReportDialogView
    {
        #region << Constructors >>
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanReportDialogView()
        {
            // Builds the controls declared in the XAML, including the busy indicator that wraps
            // the whole dialog; named elements are null until this runs.
            InitializeComponent();
        }
        #endregion
    }
}
