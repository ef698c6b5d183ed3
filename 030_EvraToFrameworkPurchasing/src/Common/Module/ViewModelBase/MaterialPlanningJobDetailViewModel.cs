/*
 * Wraps a material planning job detail so views can edit its PgrId and PjbId. Each setter writes
 * through to the entity, raises a change notice and calls AddConditionalIsDirty, and it does
 * nothing when Entity is null or the value is unchanged.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A material planning job detail, as its views show and edit it.
    /// </summary>
    public class MaterialPlanningJobDetailViewModel : BaseEntityWrapper<MaterialPlanningJobDetail>
    {
        #region Constructors

        public MaterialPlanningJobDetailViewModel()
        {
        }

        /// <summary>
        /// Only wraps an existing entity. This class has no new-record constructor, so a fresh
        /// entity has to come from the caller.
        /// </summary>
        public MaterialPlanningJobDetailViewModel(MaterialPlanningJobDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MaterialPlanningJobDetail.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MaterialPlanningJobDetail.PjbId"/>
        /// </summary>
        public string PjbId
        {
            get { return Entity?.PjbId; }
            set
            {
                // The two ids are set independently; changing PgrId neither clears nor checks
                // PjbId.
                if (Entity != null && !Equals(Entity.PjbId, value))
                {
                    Entity.PjbId = value;
                    RaisePropertyChanged(() => PjbId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
