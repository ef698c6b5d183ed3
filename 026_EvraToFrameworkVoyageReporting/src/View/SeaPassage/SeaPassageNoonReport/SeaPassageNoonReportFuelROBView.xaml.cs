/*
 * Code-behind for a WPF view whose constructor only builds the elements declared in its XAML
 * markup.
 */
namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportFuelROBView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportFuelROBView
    {
        #region Constructor

        public SeaPassageNoonReportFuelROBView()
        {
            // Nothing from the markup appears until this has run.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
