using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A menu item of the user's side menu (an accounting company, vessel or office, with its
    /// identifier and display text), as the fund request pages select it and hand it to their tabs.
    /// </summary>
    public class UserMenuItemViewModel : BaseEntityWrapper<UserMenuItem>
    {
        #region Constructors

        public UserMenuItemViewModel(UserMenuItem entity, INavigationContext context)
            : base(entity ?? new UserMenuItem(), context, false)
        {
        }

        public UserMenuItemViewModel()
            : base(new UserMenuItem(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UserMenuItem.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity?.Identifier; }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserMenuItem.DisplayText"/>
        /// </summary>
        public string DisplayText
        {
            get { return Entity != null ? Entity.DisplayText : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DisplayText, value))
                {
                    Entity.DisplayText = value;
                    RaisePropertyChanged(() => DisplayText);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
