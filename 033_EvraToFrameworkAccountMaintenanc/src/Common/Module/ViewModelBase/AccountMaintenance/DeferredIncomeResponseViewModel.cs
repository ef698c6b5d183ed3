using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A deferred income group and the account mapped to it, as the deferred income tab lists it.
    /// </summary>
    public class DeferredIncomeResponseViewModel : BaseEntityWrapper<DefferedMappedAccount>
    {
        #region Constructors

        public DeferredIncomeResponseViewModel()
        {
        }

        public DeferredIncomeResponseViewModel(DefferedMappedAccount entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DefferedMappedAccount.DcgId"/>: the group's id.
        /// </summary>
        public string DcgId => Entity?.DcgId;

        /// <summary>
        /// <see cref="DefferedMappedAccount.DigDescription"/>: the group's description.
        /// </summary>
        public string DigDescription => Entity?.DigDescription;

        public string AccountCode => Entity?.AccountCode;

        public string AccountCodeDescription => Entity?.AccountCodeDescription;

        #endregion
    }
}
