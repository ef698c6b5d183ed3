/*
 * Code-behind with no logic of its own; everything the view shows comes from its XAML, which the
 * constructor loads.
 */
namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportConsumptionAdjustmentView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportConsumptionAdjustmentView
    {
        #region Constructor

        public SeaPassageNoonReportConsumptionAdjustmentView()
        {
            // Creates the elements described by the markup; without this call the view would
            // render empty.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
