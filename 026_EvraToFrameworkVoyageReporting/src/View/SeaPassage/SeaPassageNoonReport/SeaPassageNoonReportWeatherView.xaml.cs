namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;

    using EvraTo.Framework.Common;

    /// <summary>
    /// Interaction logic for SeaPassageNoonReportWeatherView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportWeatherView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SeaPassageNoonReportWeatherView"/> class.
        /// </summary>
        public SeaPassageNoonReportWeatherView()
        {
            // InitializeComponent loads the compiled XAML and wires its named elements, so it must
            // run first; any code reading those elements before this call would find them null.
            InitializeComponent();
        }

        #endregion
    }
}
