using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Analysis
{
    /// <summary>
    /// View model of the risk analysis start view: the TMOU risk analysis shown in its grid and
    /// the width of the grid's sub rows, which the view keeps in step with the grid.
    /// </summary>
    public class RiskAnalysisStartViewModel : BaseNavigationViewModel
    {

        #region Fields

        private double _subGridWidth;
        private RiskAnalysisGridViewModel _tmouRiskAnalysis;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The width of the sub grid; the view sets it from the grid's width whenever that changes.
        /// </summary>
        public double SubGridWidth
        {
            get { return _subGridWidth; }
            set { Set(() => SubGridWidth, ref _subGridWidth, value); }
        }

        /// <summary>
        /// The TMOU risk analysis shown in the view's grid.
        /// </summary>
        public RiskAnalysisGridViewModel TmouRiskAnalysis
        {
            get { return _tmouRiskAnalysis; }
            set { Set(() => TmouRiskAnalysis, ref _tmouRiskAnalysis, value); }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public RiskAnalysisStartViewModel()
            : base("Risk Analysis", "Risk Analysis", new ResourceIcon("InspectionGeometry"))
        {
            TmouRiskAnalysis = new RiskAnalysisGridViewModel();
        }

        #endregion Constructor

    }

}
