/*
 * Edits the goods or service and freight balances of an order for an accounting company, and saves
 * them through the purchasing data service. Properties write through to the wrapped
 * ChangeEntityAccrualRequest, notifying and calling AddConditionalIsDirty only on a real change.
 * IsJustificationRequired lives on the view model alone, so it is not part of the entity handed to
 * ExecuteSave. The ExecuteSave override turns the service's yes-or-no answer into an
 * UpdateResponse.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A change entity accrual request, as its views show and edit it.
    /// </summary>
    public class ChangeEntityAccrualRequestViewModel : BaseEntityWrapper<ChangeEntityAccrualRequest>
    {
        #region Constructors

        /// <summary>
        /// Leaves Entity unset, so every property reads its type's default (null for strings, 0 for
        /// balances) and ignores writes.
        /// </summary>
        public ChangeEntityAccrualRequestViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing request and passes false where the new-record constructor passes true.
        /// </summary>
        public ChangeEntityAccrualRequestViewModel(ChangeEntityAccrualRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChangeEntityAccrualRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChangeEntityAccrualRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="ChangeEntityAccrualRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeEntityAccrualRequest.OrderNumber"/>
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

        /// <summary>
        /// <see cref="ChangeEntityAccrualRequest.GoodsServiceBalance"/>
        /// </summary>
        public decimal GoodsServiceBalance
        {
            // The decimal default is 0, so with no entity the balance reads 0, not null.
            get { return Entity != null ? Entity.GoodsServiceBalance : default(decimal); }
            set
            {
                // Equals compares decimal values, so 5.0m over 5.00m counts as equal and changes
                // nothing. Only a different amount is written and marked.
                if (Entity != null && !Equals(Entity.GoodsServiceBalance, value))
                {
                    Entity.GoodsServiceBalance = value;
                    RaisePropertyChanged(() => GoodsServiceBalance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeEntityAccrualRequest.FreightBalance"/>
        /// </summary>
        public decimal FreightBalance
        {
            get { return Entity != null ? Entity.FreightBalance : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.FreightBalance, value))
                {
                    Entity.FreightBalance = value;
                    RaisePropertyChanged(() => FreightBalance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// This flag is held outside the entity, so it never reaches ChangeEntityAccrualRequest or
        /// the save call.
        /// </summary>
        private bool _isJustificationRequired;

        public bool IsJustificationRequired
        {
            get { return _isJustificationRequired; }
            set { Set(() => IsJustificationRequired, ref _isJustificationRequired, value); }
        }

        /// <summary>
        /// Sends the changed outstanding balances of the order.
        /// </summary>
        protected override async Task<UpdateResponse<ChangeEntityAccrualRequest>> ExecuteSave(ChangeEntityAccrualRequest entity, CancellationToken token)
        {
            // The data service answers with a bool only. On success, the same entity instance
            // becomes the Result, since there is nothing returned to merge.
            bool result = await VMService.DataService.PurchasingDataserviceAPI.ChangeEntityAccruals(entity, token);
            // A false answer yields null rather than a response with OperationSuccess false, so
            // the caller gets a null response when the save fails.
            return result ? new UpdateResponse<ChangeEntityAccrualRequest> { OperationSuccess = true, Result = entity } : null;
        }
    }
}
