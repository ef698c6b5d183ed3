using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A belvito supplier detail, as its views show and edit it.
    /// </summary>
    public class BelvitoSupplierDetailViewModel : BaseEntityWrapper<BelvitoSupplierDetail>
    {
        #region Constructors

        public BelvitoSupplierDetailViewModel(BelvitoSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BelvitoSupplierDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.PreferredSupplier"/>
        /// </summary>
        public string PreferredSupplier
        {
            get { return Entity?.PreferredSupplier; }
            set
            {
                if (Entity != null && !Equals(Entity.PreferredSupplier, value))
                {
                    Entity.PreferredSupplier = value;
                    RaisePropertyChanged(() => PreferredSupplier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.PreferredSupplierReason"/>
        /// </summary>
        public string PreferredSupplierReason
        {
            get { return Entity?.PreferredSupplierReason; }
            set
            {
                if (Entity != null && !Equals(Entity.PreferredSupplierReason, value))
                {
                    Entity.PreferredSupplierReason = value;
                    RaisePropertyChanged(() => PreferredSupplierReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            get { return Entity?.SupplierId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierId, value))
                {
                    Entity.SupplierId = value;
                    RaisePropertyChanged(() => SupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SupplierCurrency"/>
        /// </summary>
        public string SupplierCurrency
        {
            get { return Entity?.SupplierCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCurrency, value))
                {
                    Entity.SupplierCurrency = value;
                    RaisePropertyChanged(() => SupplierCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.ExWorksCountryCode"/>
        /// </summary>
        public string ExWorksCountryCode
        {
            get { return Entity?.ExWorksCountryCode; }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorksCountryCode, value))
                {
                    Entity.ExWorksCountryCode = value;
                    RaisePropertyChanged(() => ExWorksCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity?.PortId; }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity?.SparePartTypeId; }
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
        /// <see cref="BelvitoSupplierDetail.IsCompleteQuote"/>
        /// </summary>
        public bool IsCompleteQuote
        {
            get { return Entity != null ? Entity.IsCompleteQuote : default(bool); }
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
        /// <see cref="BelvitoSupplierDetail.LeadTime"/>
        /// </summary>
        public string LeadTime
        {
            get { return Entity?.LeadTime; }
            set
            {
                if (Entity != null && !Equals(Entity.LeadTime, value))
                {
                    Entity.LeadTime = value;
                    RaisePropertyChanged(() => LeadTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.BelvitoMerchantId"/>
        /// </summary>
        public string BelvitoMerchantId
        {
            get { return Entity?.BelvitoMerchantId; }
            set
            {
                if (Entity != null && !Equals(Entity.BelvitoMerchantId, value))
                {
                    Entity.BelvitoMerchantId = value;
                    RaisePropertyChanged(() => BelvitoMerchantId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.IsHazardous"/>
        /// </summary>
        public bool IsHazardous
        {
            get { return Entity != null ? Entity.IsHazardous : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsHazardous, value))
                {
                    Entity.IsHazardous = value;
                    RaisePropertyChanged(() => IsHazardous);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
