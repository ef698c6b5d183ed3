using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The highest residual risk of a risk assessment's hazards, for display: the risk factor and its
    /// KPI colour, both set by the page that works them out.
    /// </summary>
    public class ResidualRiskViewModel : BaseViewModel
    {
        private int _riskFactor;
        private KPI _riskFactorColor;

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
    }
}
