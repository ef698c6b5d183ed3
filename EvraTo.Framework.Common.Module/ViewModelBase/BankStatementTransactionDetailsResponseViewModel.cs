/*
 * Wraps one BankStatementTransactionDetailsResponse for display. Debit, credit, identifier,
 * detailed description, date and the reconcilable flag pass through to the entity with the usual
 * pattern: write on change, raise change, call AddConditionalIsDirty. FormattedDate is separate
 * state kept in the wrapper. It is not read from or written to the entity's Date, and setting one
 * does not update the other. Debit and Credit are independent nullable amounts, and nothing here
 * checks that only one is set.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A transaction of a bank statement.
    /// </summary>
    public class BankStatementTransactionDetailsResponseViewModel : BaseEntityWrapper<BankStatementTransactionDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// Calls the base's parameterless constructor. With no Entity, the amounts and Date read
        /// null and setters do nothing.
        /// </summary>
        public BankStatementTransactionDetailsResponseViewModel()
        {
        }

        public BankStatementTransactionDetailsResponseViewModel(BankStatementTransactionDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Starts at DateTime.MinValue and changes only through its setter. Set handles the change
        /// notice and AddConditionalIsDirty is not called, so editing it does not go through the
        /// dirty path.
        /// </summary>
        private DateTime _formattedDate;

        /// <summary>
        /// The transaction's date as parsed from the statement.
        /// </summary>
        public DateTime FormattedDate
        {
            get { return _formattedDate; }
            set { Set(() => FormattedDate, ref _formattedDate, value); }
        }

        /// <summary>
        /// <see cref="BankStatementTransactionDetailsResponse.Debit"/>
        /// </summary>
        public decimal? Debit
        {
            get { return Entity?.Debit; }
            set
            {
                // Both sides box to decimal, and decimal equality ignores scale. Writing 1.00 over
                // a stored 1.0 is therefore no change, and the stored 1.0 is kept.
                if (Entity != null && !Equals(Entity.Debit, value))
                {
                    Entity.Debit = value;
                    RaisePropertyChanged(() => Debit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankStatementTransactionDetailsResponse.Btdid"/>
        /// </summary>
        public string Btdid
        {
            get { return Entity?.Btdid; }
            set
            {
                if (Entity != null && !Equals(Entity.Btdid, value))
                {
                    Entity.Btdid = value;
                    RaisePropertyChanged(() => Btdid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankStatementTransactionDetailsResponse.Credit"/>
        /// </summary>
        public decimal? Credit
        {
            get { return Entity?.Credit; }
            set
            {
                if (Entity != null && !Equals(Entity.Credit, value))
                {
                    Entity.Credit = value;
                    RaisePropertyChanged(() => Credit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankStatementTransactionDetailsResponse.BankStatementDetailedDescription"/>
        /// </summary>
        public BankStatementDetailedDescription BankStatementDetailedDescription
        {
            get { return Entity != null ? Entity.BankStatementDetailedDescription : default(BankStatementDetailedDescription); }
            set
            {
                // The description object is compared by its Equals override if the type has one,
                // otherwise by reference. A new instance with the same contents is written and
                // marked.
                if (Entity != null && !Equals(Entity.BankStatementDetailedDescription, value))
                {
                    Entity.BankStatementDetailedDescription = value;
                    RaisePropertyChanged(() => BankStatementDetailedDescription);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BankStatementTransactionDetailsResponse.Date"/>
        /// </summary>
        public System.DateTime? Date
        {
            get { return Entity != null ? Entity.Date : default(System.DateTime?); }
            set
            {
                // Equality on DateTime? compares ticks and ignores Kind. A change from null to a
                // date, or from a date to null, counts as a change.
                if (Entity != null && !Equals(Entity.Date, value))
                {
                    Entity.Date = value;
                    RaisePropertyChanged(() => Date);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankStatementTransactionDetailsResponse.IsReconcilable"/>
        /// </summary>
        public bool? IsReconcilable
        {
            get { return Entity != null ? Entity.IsReconcilable : default(bool?); }
            set
            {
                // A three-state flag: null, false and true are each distinct, so moving from null
                // to false is written and marked.
                if (Entity != null && !Equals(Entity.IsReconcilable, value))
                {
                    Entity.IsReconcilable = value;
                    RaisePropertyChanged(() => IsReconcilable);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
