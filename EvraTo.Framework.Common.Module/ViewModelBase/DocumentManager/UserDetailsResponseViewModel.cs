using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// Wraps <see cref="UserDetailsResponse"/> for the pages that list and show it.
    /// </summary>
    public class UserDetailsResponseViewModel : BaseEntityWrapper<UserDetailsResponse>
    {
        #region Constructors

        public UserDetailsResponseViewModel(UserDetailsResponse entity, INavigationContext context)
            : base(entity ?? new UserDetailsResponse(), context, false)
        {
        }

        public UserDetailsResponseViewModel()
            : base(new UserDetailsResponse(), null, false)
        {
        }

        #endregion
    }
}
