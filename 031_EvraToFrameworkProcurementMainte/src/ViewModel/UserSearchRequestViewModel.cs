using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// User search request, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped UserSearchRequest;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class UserSearchRequestViewModel : BaseEntityWrapper<UserSearchRequest>
    {
        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public UserSearchRequestViewModel(INavigationContext context, bool isNew)
            : base(new UserSearchRequest(), context, isNew)
        {
        }
        //@@members
    }
}
