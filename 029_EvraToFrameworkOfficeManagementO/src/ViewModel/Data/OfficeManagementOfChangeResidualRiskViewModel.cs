/*
 * Holds a bindable residual risk: a numeric factor, a KPI value used as its colour, and a
 * description. Each setter goes through the base Set helper. Nothing links the three values here,
 * so whoever fills the object must set a colour and description that match the factor.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class OfficeManagementOfChangeResidualRiskViewModel : BaseViewModel
    {
        #region Variables

        private int _riskFactor;

        private KPI _riskFactorColor;

        private string _riskDescription;
        #endregion

        #region Properties
        /// <summary>
        /// Stored as given, with no range check, and setting it does not update RiskFactorColor or
        /// RiskDescription.
        /// </summary>
        public int RiskFactor
        {
            get 
            {
                return _riskFactor;
            }
            set 
            {
                this.Set(() => this.RiskFactor, ref this._riskFactor, value);
            }

        }

        public KPI RiskFactorColor
        {
            get
            {
                return _riskFactorColor;
            }
            set
            {
                this.Set(() => this.RiskFactorColor, ref this._riskFactorColor, value);
            }
        }

        public string RiskDescription
        {
            get
            {
                return _riskDescription;
            }
            set
            {
                this.Set(() => this.RiskDescription, ref this._riskDescription, value);
            }
     
        }
        #endregion
    }
}
