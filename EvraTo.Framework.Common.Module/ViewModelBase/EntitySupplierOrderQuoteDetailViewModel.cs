using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity supplier order quote detail, as its views show and edit it.
    /// </summary>
    public class EntitySupplierOrderQuoteDetailViewModel : BaseEntityWrapper<EntitySupplierOrderQuoteDetail>
    {
        #region Constructors

        public EntitySupplierOrderQuoteDetailViewModel(EntitySupplierOrderQuoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public EntitySupplierOrderQuoteDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity != null ? Entity.CurrencyId : default(string); }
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
        /// <see cref="EntitySupplierOrderQuoteDetail.DateReceived"/>
        /// </summary>
        public DateTime? DateReceived
        {
            get { return Entity != null ? Entity.DateReceived : default(DateTime?); }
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
        /// <see cref="EntitySupplierOrderQuoteDetail.ExWorkLocation"/>
        /// </summary>
        public string ExWorkLocation
        {
            get { return Entity != null ? Entity.ExWorkLocation : default(string); }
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
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierName"/>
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

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierReference"/>
        /// </summary>
        public string SupplierReference
        {
            get { return Entity != null ? Entity.SupplierReference : default(string); }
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
        /// <see cref="EntitySupplierOrderQuoteDetail.DiscountPercent"/>
        /// </summary>
        public decimal? DiscountPercent
        {
            get { return Entity != null ? Entity.DiscountPercent : default(decimal?); }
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
        /// <see cref="EntitySupplierOrderQuoteDetail.ExWorkCountryId"/>
        /// </summary>
        public string ExWorkCountryId
        {
            get { return Entity != null ? Entity.ExWorkCountryId : default(string); }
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
        /// <see cref="EntitySupplierOrderQuoteDetail.OrderStatusId"/>
        /// </summary>
        public string OrderStatusId
        {
            get { return Entity != null ? Entity.OrderStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStatusId, value))
                {
                    Entity.OrderStatusId = value;
                    RaisePropertyChanged(() => OrderStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SubTotal"/>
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
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierOrderStatusId"/>
        /// </summary>
        public string SupplierOrderStatusId
        {
            get { return Entity != null ? Entity.SupplierOrderStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderStatusId, value))
                {
                    Entity.SupplierOrderStatusId = value;
                    RaisePropertyChanged(() => SupplierOrderStatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
