/*
 * Wraps a ComponentHierarchyResponse entity for views, exposing PgrId and ParentId as bindable
 * properties that read and write straight through to the entity. Each setter follows the same
 * steps: it skips when no entity is attached or the value is unchanged, otherwise it stores the
 * value, raises the change notice and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component of a vessel's component hierarchy.
    /// </summary>
    public class ComponentHierarchyResponseViewModel : BaseEntityWrapper<ComponentHierarchyResponse>
    {
        #region Constructors

        public ComponentHierarchyResponseViewModel(ComponentHierarchyResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComponentHierarchyResponse.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity != null ? Entity.PgrId : null; }
            set
            {
                // object.Equals takes nulls into account, so null to null is no change, while null
                // to an empty string is a change and gets stored.
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentHierarchyResponse.ParentId"/>
        /// </summary>
        public string ParentId
        {
            // Returns null rather than throwing when no entity is attached.
            get { return Entity != null ? Entity.ParentId : null; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
