using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="UserTaskEvent"/> for the pages that list and show it.
    /// </summary>
    public class UserTaskEventViewModel : BaseEntityWrapper<UserTaskEvent>
    {
        #region Constructors

        public UserTaskEventViewModel(UserTaskEvent entity, INavigationContext context)
            : base(entity ?? new UserTaskEvent(), context, false)
        {
        }

        public UserTaskEventViewModel()
            : base(new UserTaskEvent(), null, false)
        {
        }

        #endregion

        private bool _isLastItem;
        /// <summary>
        /// True for the last event of the list.
        /// </summary>
        public bool IsLastItem
        {
            get { return _isLastItem; }
            set { Set(() => IsLastItem, ref _isLastItem, value); }
        }
    }
}
