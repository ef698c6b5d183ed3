/*
 * Wraps an EntityCopyOrderRequest for the copy-order wizard's pages. Every property except
 * AccountDescription passes straight through to Entity, raises PropertyChanged and calls
 * AddConditionalIsDirty. These getters and setters read Entity with no null check, so an entity
 * must be present before any of them is used. The setters do not compare the old and new values,
 * so assigning the same value still raises a change and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Model
{
    /// <summary>
    /// The data the entity copy order wizard shares: the copy request (the order copied, the new
    /// order's details, lines, notes and auxiliaries) and the account's description as the
    /// account lookup shows it.
    /// </summary>
    public class EntityCopyOrderRequestViewModel : BaseEntityWrapper<EntityCopyOrderRequest>
    {
        #region Fields

        /// <summary>
        /// Lives only in this view model and is never written to the request entity.
        /// </summary>
        private string _accountDescription;

        #endregion

        #region Constructors

        /// <summary>
        /// Passes true as the third base argument, and the constructor does no other setup.
        /// </summary>
        public EntityCopyOrderRequestViewModel(EntityCopyOrderRequest entity, INavigationContext navigationContext)
            : base(entity, navigationContext, true)
        {
        }

        #endregion

        #region Properties

        public string AccountDescription
        {
            get { return _accountDescription; }
            // Goes through the base class's Set instead of AddConditionalIsDirty, so changing only
            // the description does not take the dirty path in this class.
            set { Set(() => AccountDescription, ref _accountDescription, value); }
        }

        /// <summary>
        /// The accounting company of the order being copied.
        /// </summary>
        public string SourceAccountingCompanyId
        {
            get { return Entity.SourceAccountingCompanyId; }
            set
            {
                Entity.SourceAccountingCompanyId = value;
                RaisePropertyChanged(() => SourceAccountingCompanyId);
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// The number of the order being copied.
        /// </summary>
        public string SourceOrderNumber
        {
            get { return Entity.SourceOrderNumber; }
            set
            {
                Entity.SourceOrderNumber = value;
                RaisePropertyChanged(() => SourceOrderNumber);
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// Set independently of the source company; nothing here compares the two or rejects a copy
        /// into the same company.
        /// </summary>
        public string DestinationAccountingCompanyId
        {
            get { return Entity.DestinationAccountingCompanyId; }
            set
            {
                Entity.DestinationAccountingCompanyId = value;
                RaisePropertyChanged(() => DestinationAccountingCompanyId);
                AddConditionalIsDirty();
            }
        }

        public string AccountId
        {
            get { return Entity.AccountId; }
            set
            {
                Entity.AccountId = value;
                RaisePropertyChanged(() => AccountId);
                AddConditionalIsDirty();
            }
        }

        public string OrderName
        {
            get { return Entity.OrderName; }
            set
            {
                Entity.OrderName = value;
                RaisePropertyChanged(() => OrderName);
                AddConditionalIsDirty();
            }
        }

        public string OrderType
        {
            get { return Entity.OrderType; }
            set
            {
                Entity.OrderType = value;
                RaisePropertyChanged(() => OrderType);
                AddConditionalIsDirty();
            }
        }

        public string ProjectId
        {
            get { return Entity.ProjectId; }
            set
            {
                Entity.ProjectId = value;
                RaisePropertyChanged(() => ProjectId);
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime's default rather than null.
        /// </summary>
        public DateTime ExpectedDeliveryDate
        {
            get { return Entity.ExpectedDeliveryDate; }
            set
            {
                Entity.ExpectedDeliveryDate = value;
                RaisePropertyChanged(() => ExpectedDeliveryDate);
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// Only replacing the whole object goes through this setter. Changes made inside the
        /// current AuxiliaryDetail raise no change here and do not mark the wrapper dirty.
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail
        {
            get { return Entity.AuxiliaryDetail; }
            set
            {
                Entity.AuxiliaryDetail = value;
                RaisePropertyChanged(() => AuxiliaryDetail);
                AddConditionalIsDirty();
            }
        }

        public string CatalogueId
        {
            get { return Entity.CatalogueId; }
            set
            {
                Entity.CatalogueId = value;
                RaisePropertyChanged(() => CatalogueId);
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// Stored as text like the other IDs, with no lookup or validation in this class.
        /// </summary>
        public string SopId
        {
            get { return Entity.SopId; }
            set
            {
                Entity.SopId = value;
                RaisePropertyChanged(() => SopId);
                AddConditionalIsDirty();
            }
        }

        #endregion
    }
}
