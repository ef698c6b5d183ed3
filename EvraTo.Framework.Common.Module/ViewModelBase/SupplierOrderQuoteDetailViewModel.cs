using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier order quote detail, as its views show and edit it.
    /// </summary>
    public class SupplierOrderQuoteDetailViewModel : BaseEntityWrapper<SupplierOrderQuoteDetail>
    {
        #region Constructors

        public SupplierOrderQuoteDetailViewModel(SupplierOrderQuoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SupplierOrderQuoteDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SupplierOrderQuoteDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public SupplierOrderQuoteDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.MaxExWorkDays"/>
        /// </summary>
        public int? MaxExWorkDays
        {
            get { return Entity?.MaxExWorkDays; }
            set
            {
                if (Entity != null && !Equals(Entity.MaxExWorkDays, value))
                {
                    Entity.MaxExWorkDays = value;
                    RaisePropertyChanged(() => MaxExWorkDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.DiscountPercent"/>
        /// </summary>
        public decimal? DiscountPercent
        {
            get { return Entity?.DiscountPercent; }
            set
            {
                if (Entity != null && !Equals(Entity.DiscountPercent, value))
                {
                    Entity.DiscountPercent = value;
                    RaisePropertyChanged(() => DiscountPercent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.DeliveryCost"/>
        /// </summary>
        public decimal? DeliveryCost
        {
            get { return Entity?.DeliveryCost; }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryCost, value))
                {
                    Entity.DeliveryCost = value;
                    RaisePropertyChanged(() => DeliveryCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.DateReceived"/>
        /// </summary>
        public DateTime? DateReceived
        {
            get { return Entity?.DateReceived; }
            set
            {
                if (Entity != null && !Equals(Entity.DateReceived, value))
                {
                    Entity.DateReceived = value;
                    RaisePropertyChanged(() => DateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderPortId"/>
        /// </summary>
        public string SupplierOrderPortId
        {
            get { return Entity?.SupplierOrderPortId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderPortId, value))
                {
                    Entity.SupplierOrderPortId = value;
                    RaisePropertyChanged(() => SupplierOrderPortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.ExWorkLocation"/>
        /// </summary>
        public string ExWorkLocation
        {
            get { return Entity?.ExWorkLocation; }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorkLocation, value))
                {
                    Entity.ExWorkLocation = value;
                    RaisePropertyChanged(() => ExWorkLocation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.ExWorkCountryId"/>
        /// </summary>
        public string ExWorkCountryId
        {
            get { return Entity?.ExWorkCountryId; }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorkCountryId, value))
                {
                    Entity.ExWorkCountryId = value;
                    RaisePropertyChanged(() => ExWorkCountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.PackagingCost"/>
        /// </summary>
        public decimal? PackagingCost
        {
            get { return Entity?.PackagingCost; }
            set
            {
                if (Entity != null && !Equals(Entity.PackagingCost, value))
                {
                    Entity.PackagingCost = value;
                    RaisePropertyChanged(() => PackagingCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.TotalCost"/>
        /// </summary>
        public decimal? TotalCost
        {
            get { return Entity?.TotalCost; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalCost, value))
                {
                    Entity.TotalCost = value;
                    RaisePropertyChanged(() => TotalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierReference"/>
        /// </summary>
        public string SupplierReference
        {
            get { return Entity?.SupplierReference; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierReference, value))
                {
                    Entity.SupplierReference = value;
                    RaisePropertyChanged(() => SupplierReference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity?.CurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderStatus"/>
        /// </summary>
        public PurchaseOrderStatus? SupplierOrderStatus
        {
            get { return Entity?.SupplierOrderStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderStatus, value))
                {
                    Entity.SupplierOrderStatus = value;
                    RaisePropertyChanged(() => SupplierOrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.IsHazardousGoods"/>
        /// </summary>
        public bool? IsHazardousGoods
        {
            get { return Entity?.IsHazardousGoods; }
            set
            {
                if (Entity != null && !Equals(Entity.IsHazardousGoods, value))
                {
                    Entity.IsHazardousGoods = value;
                    RaisePropertyChanged(() => IsHazardousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.IsCompleteQuote"/>
        /// </summary>
        public bool? IsCompleteQuote
        {
            get { return Entity != null ? Entity.IsCompleteQuote : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCompleteQuote, value))
                {
                    Entity.IsCompleteQuote = value;
                    RaisePropertyChanged(() => IsCompleteQuote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.IsProformaRequested"/>
        /// </summary>
        public bool? IsProformaRequested
        {
            get { return Entity != null ? Entity.IsProformaRequested : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsProformaRequested, value))
                {
                    Entity.IsProformaRequested = value;
                    RaisePropertyChanged(() => IsProformaRequested);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.Its_Id"/>
        /// </summary>
        public string Its_Id
        {
            get { return Entity != null ? Entity.Its_Id : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Its_Id, value))
                {
                    Entity.Its_Id = value;
                    RaisePropertyChanged(() => Its_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity != null ? Entity.SparePartTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartTypeId, value))
                {
                    Entity.SparePartTypeId = value;
                    RaisePropertyChanged(() => SparePartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderNotes"/>
        /// </summary>
        public string SupplierOrderNotes
        {
            get { return Entity != null ? Entity.SupplierOrderNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderNotes, value))
                {
                    Entity.SupplierOrderNotes = value;
                    RaisePropertyChanged(() => SupplierOrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierName"/>
        /// </summary>
        public string SupplierName
        {
            get { return Entity != null ? Entity.SupplierName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierName, value))
                {
                    Entity.SupplierName = value;
                    RaisePropertyChanged(() => SupplierName);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isPortRequired;
        /// <summary>
        /// True when the quote must name a port.
        /// </summary>
        public bool IsPortRequired
        {
            get { return _isPortRequired; }
            set { Set(() => IsPortRequired, ref _isPortRequired, value); }
        }

        private bool _isSubmitForAuthorisation;
        /// <summary>
        /// True when the quote is submitted for authorisation.
        /// </summary>
        public bool IsSubmitForAuthorisation
        {
            get { return _isSubmitForAuthorisation; }
            set { Set(() => IsSubmitForAuthorisation, ref _isSubmitForAuthorisation, value); }
        }

        private bool _isSupplierSummaryVisible;
        /// <summary>
        /// True when the supplier summary is shown.
        /// </summary>
        public bool IsSupplierSummaryVisible
        {
            get { return _isSupplierSummaryVisible; }
            set { Set(() => IsSupplierSummaryVisible, ref _isSupplierSummaryVisible, value); }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SubTotal"/>
        /// </summary>
        public decimal? SubTotal
        {
            get { return Entity != null ? Entity.SubTotal : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SubTotal, value))
                {
                    Entity.SubTotal = value;
                    RaisePropertyChanged(() => SubTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
