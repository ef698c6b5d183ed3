/*
 * Wraps an AccountVessaccompDetails for binding: each property reads a field of the entity and
 * writes back only when the new value differs, then raises PropertyChanged and calls
 * AddConditionalIsDirty, in that order. Most fields are nullable dates named as start/end pairs
 * for winter and summer seasons and budgets and for management and run-management periods. Each
 * date is stored on its own and no pair is checked against its partner. One constructor wraps an
 * existing entity; the other starts from a new, empty one. With no entity every getter returns
 * null and every setter does nothing.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account vessaccomp details, as its views show and edit it.
    /// </summary>
    public class AccountVessaccompDetailsViewModel : BaseEntityWrapper<AccountVessaccompDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument; the empty-entity
        /// constructor passes true.
        /// </summary>
        public AccountVessaccompDetailsViewModel(AccountVessaccompDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccountVessaccompDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountVessaccompDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccWinterSeasonStart"/>
        /// </summary>
        public DateTime? VccWinterSeasonStart
        {
            // On a DateTime? field, ?. gives null with no entity, the same result as the ternary
            // form in the later getters.
            get { return Entity?.VccWinterSeasonStart; }
            set
            {
                // Equals on two boxed DateTime? values treats null and null as equal. Null against
                // a date counts as a change, and two dates are compared by ticks only.
                if (Entity != null && !Equals(Entity.VccWinterSeasonStart, value))
                {
                    Entity.VccWinterSeasonStart = value;
                    RaisePropertyChanged(() => VccWinterSeasonStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccWinterSeasonEnd"/>
        /// </summary>
        public DateTime? VccWinterSeasonEnd
        {
            // Stored without comparing it to VccWinterSeasonStart, so an end earlier than its
            // start is kept as given.
            get { return Entity?.VccWinterSeasonEnd; }
            set
            {
                if (Entity != null && !Equals(Entity.VccWinterSeasonEnd, value))
                {
                    Entity.VccWinterSeasonEnd = value;
                    RaisePropertyChanged(() => VccWinterSeasonEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccWinterBudgetStart"/>
        /// </summary>
        public DateTime? VccWinterBudgetStart
        {
            // Budget start is a field apart from the season start; setting one leaves the other
            // unchanged.
            get { return Entity?.VccWinterBudgetStart; }
            set
            {
                if (Entity != null && !Equals(Entity.VccWinterBudgetStart, value))
                {
                    Entity.VccWinterBudgetStart = value;
                    RaisePropertyChanged(() => VccWinterBudgetStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccWinterBudgetEnd"/>
        /// </summary>
        public DateTime? VccWinterBudgetEnd
        {
            // Like the season end, not checked against its start.
            get { return Entity?.VccWinterBudgetEnd; }
            set
            {
                if (Entity != null && !Equals(Entity.VccWinterBudgetEnd, value))
                {
                    Entity.VccWinterBudgetEnd = value;
                    RaisePropertyChanged(() => VccWinterBudgetEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccSummerSeasonStart"/>
        /// </summary>
        public DateTime? VccSummerSeasonStart
        {
            // Summer dates follow the same pattern as the winter ones and are not compared with
            // them either.
            get { return Entity?.VccSummerSeasonStart; }
            set
            {
                if (Entity != null && !Equals(Entity.VccSummerSeasonStart, value))
                {
                    Entity.VccSummerSeasonStart = value;
                    RaisePropertyChanged(() => VccSummerSeasonStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccSummerSeasonEnd"/>
        /// </summary>
        public DateTime? VccSummerSeasonEnd
        {
            // No ordering check against VccSummerSeasonStart or any winter date.
            get { return Entity?.VccSummerSeasonEnd; }
            set
            {
                if (Entity != null && !Equals(Entity.VccSummerSeasonEnd, value))
                {
                    Entity.VccSummerSeasonEnd = value;
                    RaisePropertyChanged(() => VccSummerSeasonEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccSummerBudgetStart"/>
        /// </summary>
        public DateTime? VccSummerBudgetStart
        {
            // Independent of the summer season dates; changing the season does not move the
            // budget.
            get { return Entity?.VccSummerBudgetStart; }
            set
            {
                if (Entity != null && !Equals(Entity.VccSummerBudgetStart, value))
                {
                    Entity.VccSummerBudgetStart = value;
                    RaisePropertyChanged(() => VccSummerBudgetStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccSummerBudgetEnd"/>
        /// </summary>
        public DateTime? VccSummerBudgetEnd
        {
            // Stored as given, even if it falls before VccSummerBudgetStart.
            get { return Entity?.VccSummerBudgetEnd; }
            set
            {
                if (Entity != null && !Equals(Entity.VccSummerBudgetEnd, value))
                {
                    Entity.VccSummerBudgetEnd = value;
                    RaisePropertyChanged(() => VccSummerBudgetEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccShortCode"/>
        /// </summary>
        public string VccShortCode
        {
            // Ordinal, case-sensitive comparison: changing only the letter case is a change and
            // marks dirty.
            get { return Entity?.VccShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.VccShortCode, value))
                {
                    Entity.VccShortCode = value;
                    RaisePropertyChanged(() => VccShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            // Setting the id does not refresh VccVesName; the name is a separate field.
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccVesName"/>
        /// </summary>
        public string VccVesName
        {
            // Display name stored as given; no lookup by VesId happens here.
            get { return Entity?.VccVesName; }
            set
            {
                if (Entity != null && !Equals(Entity.VccVesName, value))
                {
                    Entity.VccVesName = value;
                    RaisePropertyChanged(() => VccVesName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccMgmtStart"/>
        /// </summary>
        public DateTime? VccMgmtStart
        {
            // Unlike the getters above this one uses the ternary form, with the same null result
            // when there is no entity.
            get { return Entity != null ? Entity.VccMgmtStart : default(DateTime?); }
            set
            {
                // Same ticks-only comparison as the other date setters.
                if (Entity != null && !Equals(Entity.VccMgmtStart, value))
                {
                    Entity.VccMgmtStart = value;
                    RaisePropertyChanged(() => VccMgmtStart);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountVessaccompDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // Company id, stored independently of every vessel field.
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccRunMgmtStart"/>
        /// </summary>
        public DateTime? VccRunMgmtStart
        {
            // Run-management start is separate from VccMgmtStart; setting either leaves the other
            // as it was.
            get { return Entity != null ? Entity.VccRunMgmtStart : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VccRunMgmtStart, value))
                {
                    Entity.VccRunMgmtStart = value;
                    RaisePropertyChanged(() => VccRunMgmtStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccRunMgmtEnd"/>
        /// </summary>
        public DateTime? VccRunMgmtEnd
        {
            // Not checked against VccRunMgmtStart.
            get { return Entity != null ? Entity.VccRunMgmtEnd : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VccRunMgmtEnd, value))
                {
                    Entity.VccRunMgmtEnd = value;
                    RaisePropertyChanged(() => VccRunMgmtEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccMgmtEnd"/>
        /// </summary>
        public DateTime? VccMgmtEnd
        {
            // Not checked against VccMgmtStart, and independent of the run-management end.
            get { return Entity != null ? Entity.VccMgmtEnd : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VccMgmtEnd, value))
                {
                    Entity.VccMgmtEnd = value;
                    RaisePropertyChanged(() => VccMgmtEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVessaccompDetails.VccVcode"/>
        /// </summary>
        public string VccVcode
        {
            // Independent of VccShortCode; setting one code does not touch the other.
            get { return Entity != null ? Entity.VccVcode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VccVcode, value))
                {
                    Entity.VccVcode = value;
                    RaisePropertyChanged(() => VccVcode);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
