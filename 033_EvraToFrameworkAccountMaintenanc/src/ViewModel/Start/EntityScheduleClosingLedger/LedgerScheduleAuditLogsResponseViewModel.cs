/*
 * Wraps one LedgerScheduleAuditLogsResponse row so it can be shown in an audit log list. Each
 * settable property reads through to the wrapped entity and returns null when there is none. On
 * set it writes back, marks the wrapper dirty only when the value changes and raises its own
 * notification. Two read-only properties derive calendar dates from the local and the UTC update
 * timestamps.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    public class LedgerScheduleAuditLogsResponseViewModel : BaseEntityWrapper<LedgerScheduleAuditLogsResponse>
    {
        public String LcaId
        {
            // All nine settable properties follow this pattern: with no entity, the setter drops
            // the value silently and raises nothing.
            get => this.Entity?.LcaId;
            set
            {
                if (this.Entity != null)
                {
                    // Object.Equals compares strings by value, so assigning equal text neither
                    // writes nor marks dirty, yet the notification below still fires.
                    if (!Object.Equals(this.Entity.LcaId, value))
                    {
                        this.Entity.LcaId = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.LcaId);
                }
            }
        }

        public String LcaEventDesc
        {
            get => this.Entity?.LcaEventDesc;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.LcaEventDesc, value))
                    {
                        this.Entity.LcaEventDesc = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.LcaEventDesc);
                }
            }
        }

        public String Action
        {
            get => this.Entity?.Action;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Action, value))
                    {
                        this.Entity.Action = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Action);
                }
            }
        }

        public DateTime? LcaUpdatedOn
        {
            get => this.Entity?.LcaUpdatedOn;
            set
            {
                if (this.Entity != null)
                {
                    // DateTime equality compares ticks and ignores Kind, so the same clock time
                    // with a different Kind does not count as a change and is not written.
                    if (!Object.Equals(this.Entity.LcaUpdatedOn, value))
                    {
                        this.Entity.LcaUpdatedOn = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.LcaUpdatedOn);
                }
            }
        }

        /// <summary>
        /// Holds the UTC timestamp that UTCDate is derived from, alongside the local LcaUpdatedOn.
        /// </summary>
        public DateTime? LcaUpdatedUTC
        {
            get => this.Entity?.LcaUpdatedUTC;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.LcaUpdatedUTC, value))
                    {
                        this.Entity.LcaUpdatedUTC = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.LcaUpdatedUTC);
                }
            }
        }

        public String UserName
        {
            get => this.Entity?.UserName;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.UserName, value))
                    {
                        this.Entity.UserName = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.UserName);
                }
            }
        }

        public String UserRole
        {
            get => this.Entity?.UserRole;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.UserRole, value))
                    {
                        this.Entity.UserRole = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.UserRole);
                }
            }
        }

        public DateTime? LcaPeriod
        {
            get => this.Entity?.LcaPeriod;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.LcaPeriod, value))
                    {
                        this.Entity.LcaPeriod = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.LcaPeriod);
                }
            }
        }

        public String CoyId
        {
            get => this.Entity?.CoyId;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CoyId, value))
                    {
                        this.Entity.CoyId = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CoyId);
                }
            }
        }

        public DateTime? UTCDate
        {
            // Keeps only the date part of LcaUpdatedUTC: an update at 14:30 becomes midnight of
            // the same day, and a null timestamp stays null. The LcaUpdatedUTC setter raises only
            // its own name, so a binding on this property gets no change notification from it.
            get => this.LcaUpdatedUTC?.Date;
        }

        public DateTime? LocalDate
        {
            // Applies the same rule as UTCDate to LcaUpdatedOn; a missing entity or a null
            // timestamp gives null.
            get => this.LcaUpdatedOn?.Date;
        }

        /// <summary>
        /// Uses isStartMarkingDirty true; the three-argument form lets a caller pass false.
        /// </summary>
        public LedgerScheduleAuditLogsResponseViewModel(LedgerScheduleAuditLogsResponse entity, INavigationContext context)
            : this(entity, context, true)
        {

        }

        /// <summary>
        /// Wraps a supplied entity and passes false as the third base argument. The context-only
        /// constructors instead create an empty response and pass true.
        /// </summary>
        public LedgerScheduleAuditLogsResponseViewModel(LedgerScheduleAuditLogsResponse entity,
            INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {

        }

        public LedgerScheduleAuditLogsResponseViewModel(INavigationContext context)
           : this(context, true)
        {

        }

        /// <summary>
        /// Creates a fresh, empty LedgerScheduleAuditLogsResponse, so this wrapper always has an
        /// entity for its setters to write to.
        /// </summary>
        public LedgerScheduleAuditLogsResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new LedgerScheduleAuditLogsResponse(), context, true, isStartMarkingDirty, true)
        {
        }

        public LedgerScheduleAuditLogsResponseViewModel()
        { }
    }
}
