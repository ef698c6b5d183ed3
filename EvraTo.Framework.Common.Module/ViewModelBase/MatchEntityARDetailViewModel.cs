using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A match entity AR detail, as its views show and edit it.
    /// </summary>
    public class MatchEntityARDetailViewModel : BaseEntityWrapper<MatchEntityARDetail>
    {
        #region Constructors

        public MatchEntityARDetailViewModel(MatchEntityARDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A match request whose payment date must not fall before the ledger's cut-off date
        /// (<paramref name="isConsolidated"/>: the consolidated receivables' match).
        /// </summary>
        public MatchEntityARDetailViewModel(MatchEntityARDetail entity, INavigationContext navigationContext, DateTime? generalLedgerCutoffDate, bool isConsolidated)
            : this(entity, navigationContext)
        {
            IsConsolidated = isConsolidated;
            AddPropertyValidation(() => PaymentDate, () => generalLedgerCutoffDate.HasValue && PaymentDate.HasValue && PaymentDate.Value.Date < generalLedgerCutoffDate.Value.Date
                ? "Payment date cannot be before the general ledger cut-off date " + generalLedgerCutoffDate.Value.ToString("dd-MMM-yyyy") + "." : string.Empty);
        }

        /// <summary>
        /// Whether the match is of the consolidated receivables.
        /// </summary>
        public bool IsConsolidated { get; }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MatchEntityARDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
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
        /// <see cref="MatchEntityARDetail.PaymentDate"/>
        /// </summary>
        public DateTime? PaymentDate
        {
            get { return Entity != null ? Entity.PaymentDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PaymentDate, value))
                {
                    Entity.PaymentDate = value;
                    RaisePropertyChanged(() => PaymentDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
