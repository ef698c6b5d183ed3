using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A purchase basket response, as its views show and edit it.
    /// </summary>
    public class PurchaseBasketResponseViewModel : BaseEntityWrapper<PurchaseBasketResponse>
    {
        #region Constructors

        public PurchaseBasketResponseViewModel()
        {
        }

        public PurchaseBasketResponseViewModel(PurchaseBasketResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PurchaseBasketResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PurchaseBasketResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PurchaseBasketResponse.PurchaseBasketId"/>
        /// </summary>
        public string PurchaseBasketId
        {
            get { return Entity != null ? Entity.PurchaseBasketId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchaseBasketId, value))
                {
                    Entity.PurchaseBasketId = value;
                    RaisePropertyChanged(() => PurchaseBasketId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// A row of a purchase basket list: it starts selected when isSelected is set, and tells
        /// the list through SelectionChanged whenever it is ticked or unticked.
        /// </summary>
        public PurchaseBasketResponseViewModel(INavigationContext navigationContext, PurchaseBasketResponse entity, bool isStartMarkingDirty, bool isSelected)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            IsSelected = isSelected;
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(IsSelected))
                {
                    SelectionChanged?.Invoke();
                }
            };
        }

        /// <summary>
        /// The vessel and main component the basket list was read for.
        /// </summary>
        public string VesselId { get; set; }

        public string MainComponentId { get; set; }

        /// <summary>
        /// Called when the row's selection changes.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// The part's estimated price: its last purchase cost.
        /// </summary>
        public decimal? EstimatedPrice
        {
            get { return Entity != null ? Entity.LastPurchaseCost : null; }
        }
    }
}
