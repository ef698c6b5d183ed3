/*
 * Exposes a web worker request detail's request id as a bindable property. Both constructors hand
 * the base a non-null entity. The setter writes the entity field, raises the change notification
 * and then calls AddConditionalIsDirty, in that order, and only when the value really changes.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// Wraps <see cref="WebWorkerRequestDetail"/> for the pages that list and show it.
    /// </summary>
    public class WebWorkerRequestDetailViewModel : BaseEntityWrapper<WebWorkerRequestDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with a fresh empty one, so this constructor never passes null
        /// to the base.
        /// </summary>
        public WebWorkerRequestDetailViewModel(WebWorkerRequestDetail entity, INavigationContext context)
            : base(entity ?? new WebWorkerRequestDetail(), context, false)
        {
        }

        /// <summary>
        /// Builds an empty request detail with no navigation context, for callers that create the
        /// view model without arguments.
        /// </summary>
        public WebWorkerRequestDetailViewModel()
            : base(new WebWorkerRequestDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WebWorkerRequestDetail.WebWorkReqId"/>
        /// </summary>
        public string WebWorkReqId
        {
            get { return Entity?.WebWorkReqId; }
            set
            {
                // Static Equals compares strings by value and case, and two nulls count as equal,
                // so assigning the same id again raises nothing.
                if (Entity != null && !Equals(Entity.WebWorkReqId, value))
                {
                    Entity.WebWorkReqId = value;
                    RaisePropertyChanged(() => WebWorkReqId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
