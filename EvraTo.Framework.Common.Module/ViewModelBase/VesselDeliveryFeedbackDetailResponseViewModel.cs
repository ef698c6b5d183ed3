/*
 * Wraps a vessel delivery feedback detail response so pages can show its accounting company id and
 * order number. Both constructors give the base a non-null entity. Setters write only values that
 * differ, then notify and call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="VesselDeliveryFeedbackDetailResponse"/> for the pages that list and show it.
    /// </summary>
    public class VesselDeliveryFeedbackDetailResponseViewModel : BaseEntityWrapper<VesselDeliveryFeedbackDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, and isNew goes to the base as given.
        /// </summary>
        public VesselDeliveryFeedbackDetailResponseViewModel(VesselDeliveryFeedbackDetailResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselDeliveryFeedbackDetailResponse(), context, isNew)
        {
        }

        /// <summary>
        /// Uses a new empty entity and passes null for the navigation context and false for the
        /// third argument.
        /// </summary>
        public VesselDeliveryFeedbackDetailResponseViewModel()
            : base(new VesselDeliveryFeedbackDetailResponse(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="VesselDeliveryFeedbackDetailResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDeliveryFeedbackDetailResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                // An unchanged order number, including null over null, raises nothing and leaves
                // the dirty state alone.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
