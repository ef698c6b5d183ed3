/*
 * A bindable holder for a residual risk rating: a numeric factor, a KPI value for its colour, and
 * a description. Each setter raises change notification through Set. None of the values is derived
 * from another, so callers set all three themselves.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;


namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    public class ManagementOfChangeResidualRiskViewModel : BaseViewModel
    {
        private int _riskFactor;
        /// <summary>
        /// A KPI value bound as the colour of the rating; it is not computed from RiskFactor here.
        /// </summary>
        private KPI _riskFactorColor;
        private string _riskDescription;
        public int RiskFactor
        {
            get
            {
                return this._riskFactor;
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
                return this._riskFactorColor;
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
                return this._riskDescription;
            }
            set
            {
                this.Set(() => this.RiskDescription, ref this._riskDescription, value);
            }
        }
    }
}
