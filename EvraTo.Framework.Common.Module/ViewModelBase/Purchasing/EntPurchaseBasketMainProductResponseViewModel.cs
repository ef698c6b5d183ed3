/*
 * Wraps an EntPurchaseBasketMainProductResponse. It passes ProductId through to the entity and
 * keeps a basket item count on the view model alone.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An ent purchase basket main product response, as its views show and edit it.
    /// </summary>
    public class EntPurchaseBasketMainProductResponseViewModel : BaseEntityWrapper<EntPurchaseBasketMainProductResponse>
    {
        #region Constructors

        public EntPurchaseBasketMainProductResponseViewModel(EntPurchaseBasketMainProductResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntPurchaseBasketMainProductResponse.ProductId"/>
        /// </summary>
        public string ProductId
        {
            get { return Entity != null ? Entity.ProductId : default(string); }
            set
            {
                // A changed id is written, announced and then passed to AddConditionalIsDirty; an
                // equal id is ignored.
                if (Entity != null && !Equals(Entity.ProductId, value))
                {
                    Entity.ProductId = value;
                    RaisePropertyChanged(() => ProductId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Starts at 0. The count is never read from or written to the entity, so it stays 0 until
        /// code outside sets it.
        /// </summary>
        private int _itemCountInBasket;
        /// <summary>
        /// How many of the item the basket holds.
        /// </summary>
        public int ItemCountInBasket
        {
            get { return _itemCountInBasket; }
            // Set handles the notification. No AddConditionalIsDirty call is made, so updating the
            // count follows a different path from ProductId.
            set { Set(() => ItemCountInBasket, ref _itemCountInBasket, value); }
        }
        #endregion
    }
}
