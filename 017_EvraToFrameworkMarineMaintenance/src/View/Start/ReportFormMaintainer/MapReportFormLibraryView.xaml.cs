namespace EvraTo.Framework.MarineMaintenance.View.Start.ReportFormMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MapReportFormLibraryView.xaml
    /// </summary>
    public partial class MapReportFormLibraryView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MapReportFormLibraryView"/> class.
        /// </summary>
        public MapReportFormLibraryView()
        {
            // The XAML defines every control of this view, and none of its elements exist until
            // this call has run. Keep any added setup below it.
            this.InitializeComponent();
        }
    }
}
