/*
 * Provides a toggle menu button that filters vessel risk assessments by a RiskAssessment status,
 * takes its icon resource name from that status and passes check changes to the supplied action.
 */
using System;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.VesselRiskAssessment
{
public class VesselRiskAssessmentFilter : MenuItemToggleButton
    {
        private readonly EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment _status;

        public EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment Status
        {
            get
            {
                return _status;
            }
        }

        /// <summary>
        /// GetStageIcon runs inside the base call, so an unsupported status throws before _status
        /// is assigned.
        /// </summary>
        public VesselRiskAssessmentFilter(string label, EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment status, Action<MenuItem, bool> isCheckedAction)
            : base(label, GetStageIcon(status), isCheckedAction)
        {
            _status = status;
            // Every filter of this kind is created with CanUnCheck set to false.
            CanUnCheck = false;
        }

        /// <summary>
        /// Maps each of the four handled statuses to a geometry resource name. Any other value,
        /// including a new enum member, throws ArgumentOutOfRangeException naming "stage".
        /// </summary>
        private static string GetStageIcon(EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment stage)
        {
            switch (stage)
            {
                case EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment.All:
                    return "AllRiskAssesmentGeometry";
                case EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment.MediumHigh:
                    return "MediumHighRiskAssesmentGeometry";
                case EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment.NoControl:
                    return "NoControlRiskAssesmentGeometry";
                case EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment.Average:
                    return "AverageRiskAssesmentGeometry";
                default:
                    throw new ArgumentOutOfRangeException("stage", stage, null);
            }
        }
    }
}
