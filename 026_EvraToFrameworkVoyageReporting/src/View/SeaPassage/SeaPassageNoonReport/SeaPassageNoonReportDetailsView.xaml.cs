/*
 * WPF code-behind for a view that does nothing beyond loading its XAML-defined content in the
 * constructor.
 */
namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportDetailsView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportDetailsView
    {
        #region Constructor

        public SeaPassageNoonReportDetailsView()
        {
            // Builds the markup's element tree, so it must run before anything touches them.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
