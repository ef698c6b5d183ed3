using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity PO receipt order line detail response, as its views show and edit it.
    /// </summary>
    public class EntityPOReceiptOrderLineDetailResponseViewModel : BaseEntityWrapper<EntityPOReceiptOrderLineDetailResponse>
    {
        #region Constructors

        public EntityPOReceiptOrderLineDetailResponseViewModel(EntityPOReceiptOrderLineDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityPOReceiptOrderLineDetailResponse.IsAsset"/>
        /// </summary>
        public bool IsAsset
        {
            get { return Entity != null ? Entity.IsAsset : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAsset, value))
                {
                    Entity.IsAsset = value;
                    RaisePropertyChanged(() => IsAsset);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOReceiptOrderLineDetailResponse.IsInvoiced"/>
        /// </summary>
        public bool IsInvoiced
        {
            get { return Entity != null ? Entity.IsInvoiced : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInvoiced, value))
                {
                    Entity.IsInvoiced = value;
                    RaisePropertyChanged(() => IsInvoiced);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOReceiptOrderLineDetailResponse.IsAssetOrInvoice"/>
        /// </summary>
        public bool IsAssetOrInvoice
        {
            get { return Entity != null ? Entity.IsAssetOrInvoice : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAssetOrInvoice, value))
                {
                    Entity.IsAssetOrInvoice = value;
                    RaisePropertyChanged(() => IsAssetOrInvoice);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
