/*
 * Wraps an OBCrewTransactionExtraDetails line so statements can show and edit its date, port,
 * description, supplier, currencies and amounts. Every constructor hands the base a non-null
 * entity, building an empty one when none is given, and passes false as the third base argument
 * with no further flags. Each property reads through the null-conditional operator and writes back
 * only when the entity exists and the value differs, then notifies and calls
 * AddConditionalIsDirty. No property derives one amount from another.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One line under an onboard crew account transaction (date, port, description, amounts in the
    /// account and the input currency), as the crew account statements list it.
    /// </summary>
    public class OBCrewTransactionExtraDetailsViewModel : BaseEntityWrapper<OBCrewTransactionExtraDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new empty one before it reaches the base, so callers may
        /// pass null for a line that has no data yet.
        /// </summary>
        public OBCrewTransactionExtraDetailsViewModel(OBCrewTransactionExtraDetails entity, INavigationContext context)
            : base(entity ?? new OBCrewTransactionExtraDetails(), context, false)
        {
        }

        /// <summary>
        /// A new, empty transaction line; the caller fills it in.
        /// </summary>
        public OBCrewTransactionExtraDetailsViewModel(INavigationContext context)
            : base(new OBCrewTransactionExtraDetails(), context, false)
        {
        }

        /// <summary>
        /// The entity is new and non-null here, but the navigation context handed to the base is
        /// null.
        /// </summary>
        public OBCrewTransactionExtraDetailsViewModel()
            : base(new OBCrewTransactionExtraDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.TransactionDate"/>
        /// </summary>
        public DateTime? TransactionDate
        {
            // With no entity, ?. yields null, which reads the same as an unset date.
            get { return Entity?.TransactionDate; }
            set
            {
                // DateTime equality compares ticks only, so rewriting the same instant with a
                // different Kind counts as no change.
                if (Entity != null && !Equals(Entity.TransactionDate, value))
                {
                    Entity.TransactionDate = value;
                    RaisePropertyChanged(() => TransactionDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.PortDescription"/>
        /// </summary>
        public string PortDescription
        {
            get { return Entity?.PortDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PortDescription, value))
                {
                    Entity.PortDescription = value;
                    RaisePropertyChanged(() => PortDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.TransactionDescription"/>
        /// </summary>
        public string TransactionDescription
        {
            get { return Entity?.TransactionDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionDescription, value))
                {
                    Entity.TransactionDescription = value;
                    RaisePropertyChanged(() => TransactionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.AccountCurrency"/>
        /// </summary>
        public string AccountCurrency
        {
            // Currency codes are stored as given; nothing here checks them against InputCurrency
            // or against any list of codes.
            get { return Entity?.AccountCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCurrency, value))
                {
                    Entity.AccountCurrency = value;
                    RaisePropertyChanged(() => AccountCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.AccountAmount"/>
        /// </summary>
        public decimal? AccountAmount
        {
            // Stored independently of InputAmount and ExRateInputToAmount; editing either of those
            // does not update this value.
            get { return Entity?.AccountAmount; }
            set
            {
                // Decimal equality compares numeric value, not scale: changing 10.5 to 10.50
                // counts as no change and leaves 10.5 on the entity.
                if (Entity != null && !Equals(Entity.AccountAmount, value))
                {
                    Entity.AccountAmount = value;
                    RaisePropertyChanged(() => AccountAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.InputCurrency"/>
        /// </summary>
        public string InputCurrency
        {
            get { return Entity?.InputCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.InputCurrency, value))
                {
                    Entity.InputCurrency = value;
                    RaisePropertyChanged(() => InputCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.InputAmount"/>
        /// </summary>
        public decimal? InputAmount
        {
            // Null and 0 are different values to the change check, so moving from null to 0
            // notifies and calls AddConditionalIsDirty.
            get { return Entity?.InputAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.InputAmount, value))
                {
                    Entity.InputAmount = value;
                    RaisePropertyChanged(() => InputAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.DebitAmount"/>
        /// </summary>
        public decimal? DebitAmount
        {
            // DebitAmount and CreditAmount are separate fields; nothing here stops both from
            // holding values on the same line.
            get { return Entity?.DebitAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.DebitAmount, value))
                {
                    Entity.DebitAmount = value;
                    RaisePropertyChanged(() => DebitAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.CreditAmount"/>
        /// </summary>
        public decimal? CreditAmount
        {
            get { return Entity?.CreditAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.CreditAmount, value))
                {
                    Entity.CreditAmount = value;
                    RaisePropertyChanged(() => CreditAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.ExRateInputToAmount"/>
        /// </summary>
        public decimal? ExRateInputToAmount
        {
            // Kept as entered; a zero or null rate is accepted, and no amount is recalculated from
            // it.
            get { return Entity?.ExRateInputToAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.ExRateInputToAmount, value))
                {
                    Entity.ExRateInputToAmount = value;
                    RaisePropertyChanged(() => ExRateInputToAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewTransactionExtraDetails.SupplierName"/>
        /// </summary>
        public string SupplierName
        {
            // As with the other strings here, null and an empty string count as different values,
            // so either change notifies.
            get { return Entity?.SupplierName; }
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
        #endregion
    }
}
