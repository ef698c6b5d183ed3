/*
 * Exposes three string identifiers of a wrapped hierarchy-response entity as bindable properties.
 * Each property reads from the entity and writes back to it. Every setter follows the same order:
 * it stops when there is no entity or the value is unchanged, writes the entity field, raises the
 * change notification, then calls AddConditionalIsDirty, so listeners reacting to the notification
 * already read the new value. The wrapper keeps no copy of these values, so the entity is their
 * only store.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A system area hierarchy response, as its views show and edit it.
    /// </summary>
    public class SystemAreaHierarchyResponseViewModel : BaseEntityWrapper<SystemAreaHierarchyResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity goes to the base as given, null included; with no entity every getter returns
        /// null and every setter does nothing. The third base argument is false here, whereas
        /// constructors in this folder that build a fresh entity pass true.
        /// </summary>
        public SystemAreaHierarchyResponseViewModel(SystemAreaHierarchyResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SystemAreaHierarchyResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity != null ? Entity.SystemAreaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchyResponse.SystemAreaParentId"/>
        /// </summary>
        public string SystemAreaParentId
        {
            get { return Entity != null ? Entity.SystemAreaParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaParentId, value))
                {
                    Entity.SystemAreaParentId = value;
                    RaisePropertyChanged(() => SystemAreaParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchyResponse.TopSystemAreaId"/>
        /// </summary>
        public string TopSystemAreaId
        {
            get { return Entity != null ? Entity.TopSystemAreaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TopSystemAreaId, value))
                {
                    Entity.TopSystemAreaId = value;
                    RaisePropertyChanged(() => TopSystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
