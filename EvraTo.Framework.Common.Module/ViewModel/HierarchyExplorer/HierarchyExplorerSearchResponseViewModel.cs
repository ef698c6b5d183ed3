/*
 * Wraps a HierarchyExplorerSearchResponse so a results list can bind to the component's name, id
 * and system area. Each setter writes through to the entity only when an entity exists and the
 * value differs. It then raises the change and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.HierarchyExplorer
{
    /// <summary>
    /// A component found in the hierarchy explorer.
    /// </summary>
    public class HierarchyExplorerSearchResponseViewModel : BaseEntityWrapper<HierarchyExplorerSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// The base's three flags are fixed at false, false and true, so callers cannot choose
        /// them, and there is no parameterless constructor.
        /// </summary>
        public HierarchyExplorerSearchResponseViewModel(HierarchyExplorerSearchResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="HierarchyExplorerSearchResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            // A null entity gives a null name.
            get { return Entity != null ? Entity.ComponentName : default(string); }
            set
            {
                // Writing null over null, or the same text again, does nothing.
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HierarchyExplorerSearchResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                // Equals on strings is ordinal and case-sensitive, so "abc" over "ABC" counts as a
                // change and marks the row dirty.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HierarchyExplorerSearchResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity != null ? Entity.SystemAreaId : default(string); }
            set
            {
                // Same rule as the other setters: no entity, or an equal value, means no
                // notification.
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
