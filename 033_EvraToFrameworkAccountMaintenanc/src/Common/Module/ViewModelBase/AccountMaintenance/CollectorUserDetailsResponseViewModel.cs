using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A collector (user) and the number of countries mapped to them, as the collector list shows
    /// it and the country mapping dialog opens on it.
    /// </summary>
    public class CollectorUserDetailsResponseViewModel : BaseEntityWrapper<CollectorUserDetailResponse>
    {
        #region Constructors

        public CollectorUserDetailsResponseViewModel()
        {
        }

        public CollectorUserDetailsResponseViewModel(CollectorUserDetailResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CollectorUserDetailResponse.UserId"/>
        /// </summary>
        public string UserId
        {
            get { return Entity != null ? Entity.UserId : null; }
        }

        /// <summary>
        /// <see cref="CollectorUserDetailResponse.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity != null ? Entity.UserName : null; }
        }

        #endregion
    }
}
