/*
 * WPF UserControl code-behind with no logic of its own; its constructor loads the element tree
 * declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportLubeOilView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportLubeOilView : UserControl
    {
        #region Constructor

        public SeaPassageNoonReportLubeOilView()
        {
            // Parses the markup into elements; skipping this call would leave the control with no
            // content.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
