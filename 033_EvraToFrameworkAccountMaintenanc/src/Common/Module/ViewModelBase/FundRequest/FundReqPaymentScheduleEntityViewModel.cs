using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// The fund request whose payment schedule the payment schedule view shows: its id, with the
    /// request's status and currency.
    /// </summary>
    public class FundReqPaymentScheduleEntityViewModel : BaseEntityWrapper<FundReqPaymentScheduleRequest>
    {
        #region Fields

        private string _statusId;
        private string _currency;

        #endregion

        #region Constructors

        public FundReqPaymentScheduleEntityViewModel()
        {
        }

        public FundReqPaymentScheduleEntityViewModel(FundReqPaymentScheduleRequest entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqPaymentScheduleRequest.FrdId"/>
        /// </summary>
        public string FrdId
        {
            get { return Entity != null ? Entity.FrdId : null; }
        }

        /// <summary>
        /// The status id of the fund request.
        /// </summary>
        public string StatusId
        {
            get { return _statusId; }
            set { Set(() => StatusId, ref _statusId, value); }
        }

        /// <summary>
        /// The currency of the fund request.
        /// </summary>
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }

        #endregion
    }
}
