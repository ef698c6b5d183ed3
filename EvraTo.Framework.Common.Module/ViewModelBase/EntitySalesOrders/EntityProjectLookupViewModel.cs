/*
 * Wraps an EntityProjectLookupSearchResponse so a lookup can list and pick projects by SopId and
 * SopDesc. Both properties pass through to the wrapped entity and give null when there is none.
 * Their setters write only a changed value, then notify and call AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders
{
    /// <summary>
    /// A project of an entity's sales orders, as the project lookups list and pick it.
    /// </summary>
    public class EntityProjectLookupViewModel : BaseEntityWrapper<EntityProjectLookupSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Chains to the base's parameterless constructor and sets no entity itself. The null
        /// checks below keep reads and writes from failing while Entity is null.
        /// </summary>
        public EntityProjectLookupViewModel()
        {
        }

        public EntityProjectLookupViewModel(EntityProjectLookupSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityProjectLookupSearchResponse.SopId"/>
        /// </summary>
        public string SopId
        {
            get { return Entity?.SopId; }
            set
            {
                if (Entity != null && !Equals(Entity.SopId, value))
                {
                    // SopId and SopDesc change independently; editing one neither refreshes nor
                    // notifies the other.
                    Entity.SopId = value;
                    RaisePropertyChanged(() => SopId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityProjectLookupSearchResponse.SopDesc"/>
        /// </summary>
        public string SopDesc
        {
            get { return Entity?.SopDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.SopDesc, value))
                {
                    Entity.SopDesc = value;
                    RaisePropertyChanged(() => SopDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
