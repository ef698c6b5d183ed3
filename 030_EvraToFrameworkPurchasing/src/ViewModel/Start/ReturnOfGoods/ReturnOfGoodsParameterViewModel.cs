/*
 * Carries the accounting company id and vessel id that ReturnBasketLogsTabViewModel receives as
 * its tab parameter, and its Refresh reads only VesselId. Each setter stores its value through the
 * base Set helper.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    public class ReturnOfGoodsParameterViewModel : BaseViewModel
    {
        #region Fields
        private string _accountingCompanyId;
        private string _vesselId;
        #endregion

        #region Properties

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        #endregion Properties
    }
}
