/*
 * Wraps an EntityOrderDetailsForQuoteAuthorization so that views can bind to its order and
 * header-account fields. On set, each property writes to the wrapped entity only when an entity is
 * present and the value differs. It then raises that property's notification and calls
 * AddConditionalIsDirty. No constructor here creates a fresh entity, so the entity always comes
 * from the caller or from the base class.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity order details for quote authorization, as its views show and edit it.
    /// </summary>
    public class EntityOrderDetailsForQuoteAuthorizationViewModel : BaseEntityWrapper<EntityOrderDetailsForQuoteAuthorization>
    {
        #region Constructors

        /// <summary>
        /// Takes no entity; while Entity is null the getters below return false or null and the
        /// setters do nothing.
        /// </summary>
        public EntityOrderDetailsForQuoteAuthorizationViewModel()
        {
        }

        /// <summary>
        /// Passes false where the new-record wrappers pass true, and forwards the dirty-tracking
        /// and delete-confirmation choices unchanged.
        /// </summary>
        public EntityOrderDetailsForQuoteAuthorizationViewModel(EntityOrderDetailsForQuoteAuthorization entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderDetailsForQuoteAuthorization.IsHeaderAccDiffFromLines"/>
        /// </summary>
        public bool IsHeaderAccDiffFromLines
        {
            // A missing entity reads as false, which a view cannot tell apart from an entity whose
            // flag is false.
            get { return Entity != null ? Entity.IsHeaderAccDiffFromLines : default(bool); }
            set
            {
                // The static Equals compares the boxed bool values, so setting false over false
                // neither notifies nor marks the record dirty.
                if (Entity != null && !Equals(Entity.IsHeaderAccDiffFromLines, value))
                {
                    Entity.IsHeaderAccDiffFromLines = value;
                    RaisePropertyChanged(() => IsHeaderAccDiffFromLines);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetailsForQuoteAuthorization.OrderTitle"/>
        /// </summary>
        public string OrderTitle
        {
            // The null-conditional gives null when no entity is wrapped, the same result the
            // explicit default gives in the bool getter.
            get { return Entity?.OrderTitle; }
            set
            {
                // Strings compare by content, so retyping the same title raises no notification
                // and causes no dirty marking.
                if (Entity != null && !Equals(Entity.OrderTitle, value))
                {
                    Entity.OrderTitle = value;
                    RaisePropertyChanged(() => OrderTitle);
                    // As in every setter here, dirty marking comes after the entity write and the
                    // notification.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetailsForQuoteAuthorization.OrderId"/>
        /// </summary>
        public string OrderId
        {
            get { return Entity?.OrderId; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderId, value))
                {
                    Entity.OrderId = value;
                    RaisePropertyChanged(() => OrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetailsForQuoteAuthorization.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity?.ChartHeaderId; }
            set
            {
                // A null value over a null ChartHeaderId counts as equal, so clearing an empty
                // field does nothing.
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetailsForQuoteAuthorization.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity?.AccountDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetailsForQuoteAuthorization.CompanyCurrencyId"/>
        /// </summary>
        public string CompanyCurrencyId
        {
            get { return Entity?.CompanyCurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyCurrencyId, value))
                {
                    Entity.CompanyCurrencyId = value;
                    RaisePropertyChanged(() => CompanyCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetailsForQuoteAuthorization.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
            set
            {
                // Writing an AccountId does not update AccountDescription; each field changes only
                // through its own setter.
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
