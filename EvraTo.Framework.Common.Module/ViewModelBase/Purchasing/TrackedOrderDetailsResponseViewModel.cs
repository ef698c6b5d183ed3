/*
 * Presents a tracked order's number and accounting company to bindable views. Each property reads
 * from and writes to the wrapped TrackedOrderDetailsResponse. A setter that gets a new value
 * stores it in the entity, raises a change notice for that property and then calls
 * AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// Wraps <see cref="TrackedOrderDetailsResponse"/> for the pages that list and show it.
    /// </summary>
    public class TrackedOrderDetailsResponseViewModel : BaseEntityWrapper<TrackedOrderDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty TrackedOrderDetailsResponse, so the base never
        /// receives null from this constructor.
        /// </summary>
        public TrackedOrderDetailsResponseViewModel(TrackedOrderDetailsResponse entity, INavigationContext context)
            : base(entity ?? new TrackedOrderDetailsResponse(), context, false)
        {
        }

        /// <summary>
        /// Used where there is no navigation context; the entity starts empty.
        /// </summary>
        public TrackedOrderDetailsResponseViewModel()
            : base(new TrackedOrderDetailsResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TrackedOrderDetailsResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                // Equals is the static object.Equals, so two nulls or the same text count as no
                // change and skip the notice and the dirty call. The Entity check stops a missing
                // entity from throwing.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrackedOrderDetailsResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Same write-through as OrderNumber: setting the current value does nothing.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
