using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MatchEntityARSearchRequest"/> for the page that fills it in and sends it.
    /// </summary>
    public class MatchEntityARSearchRequestViewModel : BaseEntityWrapper<MatchEntityARSearchRequest>
    {
        #region Constructors

        public MatchEntityARSearchRequestViewModel(MatchEntityARSearchRequest entity, INavigationContext context)
            : base(entity ?? new MatchEntityARSearchRequest(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; <paramref name="isStartMarkingDirty"/> false keeps its filling in
        /// from marking it dirty.
        /// </summary>
        public MatchEntityARSearchRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new MatchEntityARSearchRequest(), context, true, isStartMarkingDirty, true)
        {
        }

        public MatchEntityARSearchRequestViewModel()
            : base(new MatchEntityARSearchRequest(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MatchEntityARSearchRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }
        #endregion
    }
}
