/*
 * Wraps a SearchComponentRes entity so views can bind its ComponentId. A change is written back to
 * the entity, followed by a change notification and an AddConditionalIsDirty call.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="SearchComponentRes"/> for the pages that list and show it.
    /// </summary>
    public class SearchComponentResViewModel : BaseEntityWrapper<SearchComponentRes>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new, empty one, so ComponentId reads and writes reach an
        /// entity instead of falling back to defaults.
        /// </summary>
        public SearchComponentResViewModel(SearchComponentRes entity, INavigationContext context)
            : base(entity ?? new SearchComponentRes(), context, false)
        {
        }

        /// <summary>
        /// Starts with an empty entity and no navigation context.
        /// </summary>
        public SearchComponentResViewModel()
            : base(new SearchComponentRes(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchComponentRes.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
