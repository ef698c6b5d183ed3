/*
 * Wraps a UserDetails model so pages can bind its Identifier, substituting an empty UserDetails
 * whenever none is given.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="UserDetails"/> for the pages that list and show it.
    /// </summary>
    public class UserDetailsViewModel : BaseEntityWrapper<UserDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a new UserDetails, so Entity starts non-null and Identifier
        /// reads and writes work at once.
        /// </summary>
        public UserDetailsViewModel(UserDetails entity, INavigationContext context)
            : base(entity ?? new UserDetails(), context, false)
        {
        }

        /// <summary>
        /// Passes a null navigation context; only the empty entity is set up.
        /// </summary>
        public UserDetailsViewModel()
            : base(new UserDetails(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="UserDetails.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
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
    }
}
