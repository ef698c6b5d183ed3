using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A search WM spare part response, as its views show and edit it.
    /// </summary>
    public class SearchWMSparePartResponseViewModel : BaseEntityWrapper<SearchWMSparePartResponse>
    {
        #region Constructors

        public SearchWMSparePartResponseViewModel()
        {
        }

        public SearchWMSparePartResponseViewModel(SearchWMSparePartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchWMSparePartResponse.RequestedOrderQty"/>
        /// </summary>
        public int? RequestedOrderQty
        {
            get { return Entity != null ? Entity.RequestedOrderQty : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.RequestedOrderQty, value))
                {
                    Entity.RequestedOrderQty = value;
                    RaisePropertyChanged(() => RequestedOrderQty);
                    RequestedQuantityChanged?.Invoke();
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchWMSparePartResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isAddToPurchaseBasket;
        /// <summary>
        /// True when the part is to be added to the purchase basket.
        /// </summary>
        public bool IsAddToPurchaseBasket
        {
            get { return _isAddToPurchaseBasket; }
            set { Set(() => IsAddToPurchaseBasket, ref _isAddToPurchaseBasket, value); }
        }
        /// <summary>
        /// Called after the requested quantity changed, so the owner can re-evaluate its commands.
        /// </summary>
        public Action RequestedQuantityChanged;

        #endregion
    }
}
