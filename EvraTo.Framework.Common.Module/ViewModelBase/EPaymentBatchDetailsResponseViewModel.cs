/*
 * Wraps an e payment batch details response so views can bind to its accounting company id and pay
 * run number, writing edits back to the entity and flagging each real change.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An e payment batch details response, as its views show and edit it.
    /// </summary>
    public class EPaymentBatchDetailsResponseViewModel : BaseEntityWrapper<EPaymentBatchDetailsResponse>
    {
        #region Constructors

        public EPaymentBatchDetailsResponseViewModel(EPaymentBatchDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself; while Entity is null, the getters below return null and the
        /// setters ignore assignments.
        /// </summary>
        public EPaymentBatchDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EPaymentBatchDetailsResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Skips the write when the value is unchanged, null to null included, so
                // re-binding the same value raises no notification and no dirty call.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EPaymentBatchDetailsResponse.PayRunNumber"/>
        /// </summary>
        public string PayRunNumber
        {
            get { return Entity?.PayRunNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PayRunNumber, value))
                {
                    // The entity is updated before the notification, so handlers reading the
                    // property already see the new value.
                    Entity.PayRunNumber = value;
                    RaisePropertyChanged(() => PayRunNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
