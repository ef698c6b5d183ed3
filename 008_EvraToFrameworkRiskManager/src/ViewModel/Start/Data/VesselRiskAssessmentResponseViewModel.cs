using System.Collections.Generic;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using RiskAssessmentType = EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    /// <summary>
    /// One risk assessment of a vessel in the overview's expanded row. AddParameters gives it the
    /// navigation parameters that open it in the risk assessment start view.
    /// </summary>
    public class VesselRiskAssessmentResponseViewModel : BaseEntityWrapper<VesselRiskAssessmentResponse>
    {
        #region Private properties

        private Dictionary<string, object> _paramters;

        #endregion Private properties

        #region Constructor

        public VesselRiskAssessmentResponseViewModel(VesselRiskAssessmentResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        #endregion Constructor

        #region Public Property

        /// <summary>
        /// The assessment's reference number, by which the rows are ordered.
        /// </summary>
        public int RASortNumber => Entity?.RiskAssessmentVesseLReference ?? 0;

        /// <summary>
        /// The parameters RiskAssessmentStartViewModel.RefreshAsync reads: the vessel, that no
        /// vessel was clicked, the kind of assessments listed and this assessment's id.
        /// </summary>
        public Dictionary<string, object> Paramters
        {
            get => _paramters;
            private set => Set(() => Paramters, ref _paramters, value);
        }

        #endregion Public Property

        #region Public Methods

        public void AddParameters(string vesselId, string vesselName, RiskAssessmentType riskAssessmentType)
        {
            Paramters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "IsVesselClickedKey", false },
                { "RAStatusKey", riskAssessmentType },
                { "RaNoKey", Entity?.RavId }
            };
        }

        #endregion Public Methods
    }
}
