using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// An average sentinel value on a date, with its colour.
    /// </summary>
    public class SentinelAverageValueResponseViewModel : BaseWrapper<SentinelAverageValueResponse>
    {
        #region Constructors

        public SentinelAverageValueResponseViewModel()
            : base(new SentinelAverageValueResponse())
        {
        }

        public SentinelAverageValueResponseViewModel(SentinelAverageValueResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SentinelAverageValueResponse.StatDate"/>
        /// </summary>
        public System.DateTime? StatDate
        {
            get { return Entity == null ? default(System.DateTime?) : Entity.StatDate; }
            set { if (Entity != null) { Entity.StatDate = value; RaisePropertyChanged(() => StatDate); } }
        }

        private string _dateTextFormat;

        /// <summary>
        /// StatDate as the score chart labels it (by day or by month, as the chart's period asks).
        /// </summary>
        public string DateTextFormat
        {
            get { return _dateTextFormat; }
            set { Set(() => DateTextFormat, ref _dateTextFormat, value); }
        }

        #endregion
    }
}
