using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity RFQ supplier detail, as its views show and edit it.
    /// </summary>
    public class EntityRFQSupplierDetailViewModel : BaseEntityWrapper<EntityRFQSupplierDetail>
    {
        #region Constructors

        public EntityRFQSupplierDetailViewModel(EntityRFQSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityRFQSupplierDetail.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            get { return Entity != null ? Entity.OrderNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNotes, value))
                {
                    Entity.OrderNotes = value;
                    RaisePropertyChanged(() => OrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRFQSupplierDetail.SupplierCompanyEmail"/>
        /// </summary>
        public string SupplierCompanyEmail
        {
            get { return Entity != null ? Entity.SupplierCompanyEmail : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCompanyEmail, value))
                {
                    Entity.SupplierCompanyEmail = value;
                    RaisePropertyChanged(() => SupplierCompanyEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRFQSupplierDetail.SupplierOrderId"/>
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

        private bool _isLastItem;
        /// <summary>
        /// True for the last supplier of the list.
        /// </summary>
        public bool IsLastItem
        {
            get { return _isLastItem; }
            set { Set(() => IsLastItem, ref _isLastItem, value); }
        }
        #endregion
    }
}
