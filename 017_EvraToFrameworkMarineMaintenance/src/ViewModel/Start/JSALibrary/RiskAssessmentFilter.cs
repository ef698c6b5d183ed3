/*
 * Toggle menu item bound to one RiskAssessment level, used by the JSA library risk filter. The
 * constructor picks the icon resource key for the level, and the static icon lookup throws
 * ArgumentOutOfRangeException for any level other than Total, MediumOrHigher or Average. The level
 * is exposed read-only through Status.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
    public class RiskAssessmentFilter : MenuItemToggleButton
    {
        private readonly RiskAssessment _status;
        public RiskAssessment Status
        {
            get { return _status; }
        }

        public RiskAssessmentFilter(string label, RiskAssessment status, Action<MenuItem, bool> isCheckedAction) : base(label, GetStageIcon(status), isCheckedAction)
        {
            _status = status;
            // Set after the base constructor runs, so every risk toggle is created with CanUnCheck
            // false.
            CanUnCheck = false;
        }

        /// <summary>
        /// Static because its result is passed to the base constructor before the instance is set
        /// up.
        /// </summary>
        private static string GetStageIcon(RiskAssessment stage)
        {
            switch (stage)
            {
                case RiskAssessment.Total:
                    return "AllRiskAssesmentGeometry";
                case RiskAssessment.MediumOrHigher:
                    return "MediumHighRiskAssesmentGeometry";
                case RiskAssessment.Average:
                    return "AverageRiskAssesmentGeometry";
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(stage), stage, null);
            }
        }
    }
}
