/*
 * Presents a crew account transaction entity for binding, together with the lines nested under it.
 * Scalar setters write through to the entity, then notify and call AddConditionalIsDirty, only
 * when the value actually changes. The nested lines are wrapped lazily on the first read of
 * SubDetails and cached; HasSubDetails answers from an optional override before falling back to
 * the entity. Cleanup releases those children before the base cleanup, and the cleared cache lets
 * a later read rebuild from the entity. VesselId and AccountType are fixed at construction and
 * never written to the entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A transaction on an onboard crew account (ship money, welfare, slop chest, communications):
    /// its type, date, debit or credit in the account currency and its detail lines, as the crew
    /// account statements list it.
    /// </summary>
    public class OBCrewAccountTransactionDetailViewModel : BaseEntityWrapper<OBCrewAccountTransactionDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty one, and the new-record flag is always false here.
        /// </summary>
        public OBCrewAccountTransactionDetailViewModel(OBCrewAccountTransactionDetail entity, INavigationContext context)
            : base(entity ?? new OBCrewAccountTransactionDetail(), context, false)
        {
        }

        /// <summary>
        /// A transaction of the account of the given type on the given vessel.
        /// </summary>
        public OBCrewAccountTransactionDetailViewModel(OBCrewAccountTransactionDetail entity, INavigationContext context, string vesselId, OBAccountType accountType)
            : this(entity, context)
        {
            // Both are get-only and assigned only in this constructor; every other constructor
            // leaves VesselId null and AccountType null, which is why AccountType is nullable even
            // though the parameter is not.
            VesselId = vesselId;
            AccountType = accountType;
        }

        /// <summary>
        /// The vessel whose account holds the transaction.
        /// </summary>
        public string VesselId { get; }

        /// <summary>
        /// The account the transaction is on.
        /// </summary>
        public OBAccountType? AccountType { get; }

        /// <summary>
        /// A new, empty transaction; the caller fills it in.
        /// </summary>
        public OBCrewAccountTransactionDetailViewModel(INavigationContext context)
            : base(new OBCrewAccountTransactionDetail(), context, false)
        {
        }

        /// <summary>
        /// Wraps an empty transaction with a null navigation context; child lines built later
        /// through SubDetails receive whatever NavigationContext the base then holds.
        /// </summary>
        public OBCrewAccountTransactionDetailViewModel()
            : base(new OBCrewAccountTransactionDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.ObaId"/>
        /// </summary>
        public string ObaId
        {
            get { return Entity?.ObaId; }
            set
            {
                if (Entity != null && !Equals(Entity.ObaId, value))
                {
                    Entity.ObaId = value;
                    RaisePropertyChanged(() => ObaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity?.CrwId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.TransactionDate"/>
        /// </summary>
        public DateTime TransactionDate
        {
            get { return Entity != null ? Entity.TransactionDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind counts as no change and is not stored.
                if (Entity != null && !Equals(Entity.TransactionDate, value))
                {
                    Entity.TransactionDate = value;
                    RaisePropertyChanged(() => TransactionDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.AccountTypeId"/>
        /// </summary>
        public string AccountTypeId
        {
            get { return Entity?.AccountTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountTypeId, value))
                {
                    Entity.AccountTypeId = value;
                    RaisePropertyChanged(() => AccountTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.TransactionTypeId"/>
        /// </summary>
        public string TransactionTypeId
        {
            get { return Entity?.TransactionTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionTypeId, value))
                {
                    Entity.TransactionTypeId = value;
                    RaisePropertyChanged(() => TransactionTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.TransactionTypeDescription"/>
        /// </summary>
        public string TransactionTypeDescription
        {
            get { return Entity?.TransactionTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionTypeDescription, value))
                {
                    Entity.TransactionTypeDescription = value;
                    RaisePropertyChanged(() => TransactionTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.TransactionDetails"/>
        /// </summary>
        public string TransactionDetails
        {
            get { return Entity?.TransactionDetails; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionDetails, value))
                {
                    Entity.TransactionDetails = value;
                    RaisePropertyChanged(() => TransactionDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.DebitAmount"/>
        /// </summary>
        public decimal? DebitAmount
        {
            get { return Entity?.DebitAmount; }
            set
            {
                // Boxed decimals compare by numeric value, not scale: replacing 10.0 with 10.00 is
                // seen as equal, so the entity keeps 10.0 and no notification is raised;
                // CreditAmount behaves the same way.
                if (Entity != null && !Equals(Entity.DebitAmount, value))
                {
                    Entity.DebitAmount = value;
                    RaisePropertyChanged(() => DebitAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.CreditAmount"/>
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
        /// <see cref="OBCrewAccountTransactionDetail.AccountCurId"/>
        /// </summary>
        public string AccountCurId
        {
            get { return Entity?.AccountCurId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCurId, value))
                {
                    Entity.AccountCurId = value;
                    RaisePropertyChanged(() => AccountCurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.IsTransactionInterlinkedWithOtherAccount"/>
        /// </summary>
        public bool? IsTransactionInterlinkedWithOtherAccount
        {
            get { return Entity?.IsTransactionInterlinkedWithOtherAccount; }
            set
            {
                // For a bool? the three states are distinct: going from null to false is a change
                // and reaches AddConditionalIsDirty, while false to false is not.
                if (Entity != null && !Equals(Entity.IsTransactionInterlinkedWithOtherAccount, value))
                {
                    Entity.IsTransactionInterlinkedWithOtherAccount = value;
                    RaisePropertyChanged(() => IsTransactionInterlinkedWithOtherAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.IsMappedToPayrollClient"/>
        /// </summary>
        public bool? IsMappedToPayrollClient
        {
            get { return Entity?.IsMappedToPayrollClient; }
            set
            {
                if (Entity != null && !Equals(Entity.IsMappedToPayrollClient, value))
                {
                    Entity.IsMappedToPayrollClient = value;
                    RaisePropertyChanged(() => IsMappedToPayrollClient);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.MappingTransactionTypeId"/>
        /// </summary>
        public string MappingTransactionTypeId
        {
            // default(string) is null, so this getter behaves the same as the null-conditional
            // form used by the other string properties.
            get { return Entity != null ? Entity.MappingTransactionTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MappingTransactionTypeId, value))
                {
                    Entity.MappingTransactionTypeId = value;
                    RaisePropertyChanged(() => MappingTransactionTypeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Detail Lines

        /// <summary>
        /// Cache of child wrappers; null means not yet built, cleared by Cleanup, or set to null by
        /// a caller.
        /// </summary>
        private List<OBCrewTransactionExtraDetailsViewModel> _subDetails;
        /// <summary>
        /// Override for HasSubDetails; null means no override, and once set it cannot be put back
        /// to null through the bool property.
        /// </summary>
        private bool? _hasSubDetails;

        /// <summary>
        /// The lines under the transaction; read from the transaction unless set.
        /// </summary>
        public List<OBCrewTransactionExtraDetailsViewModel> SubDetails
        {
            get
            {
                // The list is built only when there is no cache and the entity holds at least one
                // line; with an empty or null TransactionSubDetails the getter returns null, not
                // an empty list, and repeats this check on every read.
                if (_subDetails == null && Entity != null && Entity.TransactionSubDetails != null && Entity.TransactionSubDetails.Any())
                {
                    // Each line gets its own wrapper sharing this wrapper's navigation context;
                    // the result is cached, so lines added to the entity afterwards do not appear
                    // until the cache is cleared.
                    _subDetails = Entity.TransactionSubDetails.Select(detail => new OBCrewTransactionExtraDetailsViewModel(detail, NavigationContext)).ToList();
                }
                return _subDetails;
            }
            // Assigning a list replaces the cache without touching Entity.TransactionSubDetails;
            // assigning null makes the next read rebuild from the entity.
            set { Set(() => SubDetails, ref _subDetails, value); }
        }

        /// <summary>
        /// Whether the transaction has lines under it to show; as set, else as the transaction says.
        /// </summary>
        public bool HasSubDetails
        {
            // Worked case: with no override, HasDetails false and two entity lines, the result is
            // true; with HasDetails true and no lines it is also true; after HasSubDetails is set
            // to false it is false in both cases. A missing entity gives false.
            get { return _hasSubDetails ?? (Entity != null && (Entity.HasDetails || (Entity.TransactionSubDetails != null && Entity.TransactionSubDetails.Any()))); }
            set
            {
                // The value is stored and announced on every assignment, even an unchanged one,
                // and unlike the entity-backed setters this does not call AddConditionalIsDirty.
                _hasSubDetails = value;
                RaisePropertyChanged(() => HasSubDetails);
            }
        }

        public override void Cleanup()
        {
            // Children exist only if SubDetails was read while lines were present or a list was
            // assigned, so there may be nothing to clean.
            if (_subDetails != null)
            {
                _subDetails.ForEach(detail => detail.Cleanup());
                // Dropping the cache means a later read of SubDetails builds fresh wrappers from
                // the entity instead of returning ones already cleaned up.
                _subDetails = null;
            }
            // The base cleanup runs last, after the child wrappers have been released.
            base.Cleanup();
        }

        #endregion
    }
}
