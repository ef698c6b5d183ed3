/*
 * Wraps a Departments value together with the navigation context, adding no members of its own to
 * the base wrapper.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A department a user lookup searches in.
    /// </summary>
    public class UserDepartmentViewModel : BaseWrapper<Departments>
    {
        public UserDepartmentViewModel(Departments department, INavigationContext navigationContext)
            : base(department, navigationContext)
        {
        }
    }
}
