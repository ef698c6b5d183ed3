/*
 * Wraps a BuyerVesselsOrderSummary so its two identifiers can be bound. Each setter updates the
 * entity only when the value differs, then notifies and calls AddConditionalIsDirty. With no
 * entity, getters return null and writes are ignored.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A buyer vessels order summary, as its views show and edit it.
    /// </summary>
    public class BuyerVesselsOrderSummaryViewModel : BaseEntityWrapper<BuyerVesselsOrderSummary>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing summary. The third base argument is false; dirty marking and delete
        /// confirmation default to on.
        /// </summary>
        public BuyerVesselsOrderSummaryViewModel(BuyerVesselsOrderSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BuyerVesselsOrderSummary.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    // The entity is written before the notification, so handlers that read VesId
                    // get the new value.
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BuyerVesselsOrderSummary.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Setting CoyId to null when it is already null is no change under Equals, and
                // nothing happens.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
