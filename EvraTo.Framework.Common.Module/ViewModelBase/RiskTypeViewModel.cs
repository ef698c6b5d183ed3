/*
 * Describes one entry of a risk matrix: severity and likelihood ids with their descriptions and
 * definitions, a risk factor description and definition, an integer RiskFactor, a ShortCode and a
 * selection flag. Setting a changed, non-blank ShortCode derives MatrixColor from it. All other
 * properties are plain notifying values with no side effects.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    public class RiskTypeViewModel : BaseViewModel
    {
        #region Private Properties
        private string _severityId;
        private string _severityDescription;
        private string _severityDefinition;
        private string _likelihoodId;
        private string _likelihoodDescription;
        private string _likelihoodDefinition;
        private string _riskFactorDescription;
        private string _riskFactorDefinition;
        private string _shortCode;
        private KPI _matrixColor;
        /// <summary>
        /// Kept independent of ShortCode, so setting RiskFactor does not change MatrixColor.
        /// </summary>
        private int _riskFactor;
        private bool _isSelected; 
        #endregion

        #region Public Properties
        public string SeverityId
        {
            get => _severityId;
            set => Set(() => SeverityId, ref _severityId, value);
        }

        public string SeverityDescription
        {
            get => _severityDescription;
            set => Set(() => SeverityDescription, ref _severityDescription, value);
        }

        public string SeverityDefinition
        {
            get => _severityDefinition;
            set => Set(() => SeverityDefinition, ref _severityDefinition, value);
        }

        public string LikelihoodId
        {
            get => _likelihoodId;
            set => Set(() => LikelihoodId, ref _likelihoodId, value);
        }

        public string LikelihoodDescription
        {
            get => _likelihoodDescription;
            set => Set(() => LikelihoodDescription, ref _likelihoodDescription, value);
        }

        public string LikelihoodDefinition
        {
            get => _likelihoodDefinition;
            set => Set(() => LikelihoodDefinition, ref _likelihoodDefinition, value);
        }

        public string RiskFactorDescription
        {
            get => _riskFactorDescription;
            set => Set(() => RiskFactorDescription, ref _riskFactorDescription, value);
        }

        public string RiskFactorDefinition
        {
            get => _riskFactorDefinition;
            set => Set(() => RiskFactorDefinition, ref _riskFactorDefinition, value);
        }

        public string ShortCode
        {
            get => _shortCode;
            set
            {
                // A blank code or an unchanged value skips the mapping and keeps the previous
                // MatrixColor.
                if (Set(() => ShortCode, ref _shortCode, value) && !string.IsNullOrWhiteSpace(value))
                {
                    SetupKPIDetails();
                }
            }
        }

        public KPI MatrixColor
        {
            get => _matrixColor;
            set => Set(() => MatrixColor, ref _matrixColor, value);
        }

        public int RiskFactor
        {
            get => _riskFactor;
            set => Set(() => RiskFactor, ref _riskFactor, value);
        }

        /// <summary>
        /// Only raises change notification; unlike RiskAssessmentStatistics, it invokes no
        /// callback.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set => Set(() => IsSelected, ref _isSelected, value);
        }

        #endregion Public Properties

        /// <summary>
        /// Maps V.L and L to Low_KPI, M and S to Medium_KPI, and V.H and H to High_KPI. For
        /// example, ShortCode "S" gives Medium_KPI. An unknown code matches no branch and leaves
        /// MatrixColor as it was. The literals must match the risk matrix codes in Constant.
        /// </summary>
        private void SetupKPIDetails()
        {
            if (ShortCode == "V.L" || ShortCode == "L")
                MatrixColor = KPI.Low_KPI;
            if (ShortCode == "M" || ShortCode == "S")
                MatrixColor = KPI.Medium_KPI;
            if (ShortCode == "V.H" || ShortCode == "H")
                MatrixColor = KPI.High_KPI;
        }
    }
}
