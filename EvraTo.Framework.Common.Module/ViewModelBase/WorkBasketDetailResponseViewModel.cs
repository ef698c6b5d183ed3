/*
 * Wraps a WorkBasketDetailResponse and exposes its WorkOrderId for binding, writing changes back
 * to the entity.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A job of the planned maintenance work basket.
    /// </summary>
    public class WorkBasketDetailResponseViewModel : BaseEntityWrapper<WorkBasketDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Uses the base's parameterless constructor, passing no entity or navigation context.
        /// </summary>
        public WorkBasketDetailResponseViewModel()
        {
        }

        /// <summary>
        /// The entity is passed as given, with the flags false, false and true in the same order
        /// the other wrappers' constructors use.
        /// </summary>
        public WorkBasketDetailResponseViewModel(WorkBasketDetailResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkBasketDetailResponse.WorkOrderId"/>
        /// </summary>
        public string WorkOrderId
        {
            get { return Entity != null ? Entity.WorkOrderId : default(string); }
            set
            {
                // Without an entity the assignment is silently dropped.
                if (Entity != null && !Equals(Entity.WorkOrderId, value))
                {
                    Entity.WorkOrderId = value;
                    RaisePropertyChanged(() => WorkOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
