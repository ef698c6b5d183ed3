/*
 * WPF UserControl code-behind whose constructor loads its XAML content, adding no behaviour beyond
 * what the markup declares.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportFreshWaterView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportFreshWaterView : UserControl
    {
        #region Constructor

        public SeaPassageNoonReportFreshWaterView()
        {
            // Loads the control's markup; named elements are only usable after this call returns.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
