/*
 * Wraps a DispatchDirectRequest for its views. The accounting company, order number and account
 * properties pass through to the entity: they write only when an entity exists and the value
 * changes, then raise the change and call AddConditionalIsDirty. IsEmailCommunicate is the one
 * value held on the view model itself rather than on the request.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A dispatch direct request, as its views show and edit it.
    /// </summary>
    public class DispatchDirectRequestViewModel : BaseEntityWrapper<DispatchDirectRequest>
    {
        #region Constructors

        public DispatchDirectRequestViewModel(DispatchDirectRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// With no entity, the three entity-backed properties read null and drop writes.
        /// </summary>
        public DispatchDirectRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DispatchDirectRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Equals on two strings compares their text, so retyping the same company id
                // leaves the dirty state untouched.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DispatchDirectRequest.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="DispatchDirectRequest.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept in this field, not on the entity, so it is not part of the wrapped request; unlike
        /// the entity-backed properties, its setter calls no AddConditionalIsDirty and only raises
        /// the change through Set.
        /// </summary>
        private bool _isEmailCommunicate;
        /// <summary>
        /// The dispatch is communicated by email (chosen on the communication step).
        /// </summary>
        public bool IsEmailCommunicate
        {
            get { return _isEmailCommunicate; }
            set { Set(() => IsEmailCommunicate, ref _isEmailCommunicate, value); }
        }
    }
}
