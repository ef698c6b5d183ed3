/*
 * WPF code-behind whose only work is building the controls declared in its XAML markup when an
 * instance is created.
 */
namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportCommentsView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportCommentsView
    {
        #region Constructor

        public SeaPassageNoonReportCommentsView()
        {
            // The markup's elements exist only once this call has run.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
