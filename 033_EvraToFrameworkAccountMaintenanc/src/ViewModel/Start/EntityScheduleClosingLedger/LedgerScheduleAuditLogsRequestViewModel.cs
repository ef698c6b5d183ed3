/*
 * Wraps a LedgerScheduleAuditLogsRequest so a view can bind to its filter fields: the lcs id, the
 * auto-close flag, the period range and paging. Every property reads through to the wrapped
 * entity. When set, it writes the value back, marks the wrapper dirty only on a real change and
 * raises a change notification. The constructor that takes a showAutoCloseLogs flag decides once
 * whether the two period dates are mandatory; the other constructors leave that flag false, so
 * they add no period rules.
 */
using System;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    public class LedgerScheduleAuditLogsRequestViewModel : BaseEntityWrapper<LedgerScheduleAuditLogsRequest>
    {
        /// <summary>
        /// Set only by the four-argument entity constructor and read only by AddValidationRules. It
        /// is separate from the ShowAutoCloseLogs property, so toggling that property later neither
        /// adds nor removes the period rules.
        /// </summary>
        private bool _showAutoCloseLogs;

        public String LcsId
        {
            // Null when no entity is wrapped; in that case the setter ignores the value and raises
            // no notification.
            get => this.Entity?.LcsId;
            set
            {
                if (this.Entity != null)
                {
                    // Object.Equals treats two nulls as equal, so clearing an id that is already
                    // empty leaves the dirty state alone but still raises the notification below.
                    if (!Object.Equals(this.Entity.LcsId, value))
                    {
                        this.Entity.LcsId = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.LcsId);
                }
            }
        }

        public bool ShowAutoCloseLogs
        {
            get => this.Entity?.ShowAutoCloseLogs ?? false;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.ShowAutoCloseLogs, value))
                    {
                        this.Entity.ShowAutoCloseLogs = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.ShowAutoCloseLogs);
                }
            }
        }

        public DateTime? FromPeriod
        {
            get => this.Entity?.FromPeriod;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.FromPeriod, value))
                    {
                        this.Entity.FromPeriod = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.FromPeriod);
                }
            }
        }

        public  DateTime? ToPeriod
        {
            get =>this.Entity?.ToPeriod;
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.ToPeriod, value))
                    {
                        this.Entity.ToPeriod = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.ToPeriod);
                }
            }
        }

        public PagedRequest PageRequest
        {
            get => this.Entity?.PageRequest;
            set
            {
                if (this.Entity != null)
                {
                    // Compared with Object.Equals, so whether a different but equal PagedRequest
                    // instance counts as a change depends on that type's Equals.
                    if (!Object.Equals(this.Entity.PageRequest, value))
                    {
                        this.Entity.PageRequest = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.PageRequest);
                }
            }
        }

        public LedgerScheduleAuditLogsRequestViewModel(LedgerScheduleAuditLogsRequest entity, INavigationContext context)
            : this(entity, context, true, false)
        {

        }

        /// <summary>
        /// Passes the given entity with false as the third base argument, while the constructors
        /// without an entity create a new one and pass true. isStartMarkingDirty goes straight
        /// through.
        /// </summary>
        public LedgerScheduleAuditLogsRequestViewModel(LedgerScheduleAuditLogsRequest entity,
            INavigationContext context, bool isStartMarkingDirty, bool showAutoCloseLogs)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Must be stored before AddValidationRules runs, because that method reads it to
            // decide whether to register the period rules.
            this._showAutoCloseLogs = showAutoCloseLogs;
            this.AddValidationRules();
        }

        public LedgerScheduleAuditLogsRequestViewModel(INavigationContext context)
           : this(context, true)
        {

        }

        public LedgerScheduleAuditLogsRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new LedgerScheduleAuditLogsRequest(), context, true, isStartMarkingDirty, true)
        {
        }

        public LedgerScheduleAuditLogsRequestViewModel()
        { }

        /// <summary>
        /// Each rule returns an empty string when the value is valid and a message otherwise. With
        /// the flag set, a request whose FromPeriod is null reports From Period is mandatory;
        /// ToPeriod is checked on its own, so both rules can fail together.
        /// </summary>
        public void AddValidationRules()
        {
            if(this._showAutoCloseLogs)
            {
                this.AddPropertyValidation<DateTime?>(() => this.FromPeriod, () =>
                {
                    return this.FromPeriod.HasValue ? String.Empty : "From Period is mandatory";
                });

                this.AddPropertyValidation<DateTime?>(() => this.ToPeriod, () =>
                {
                    return this.ToPeriod.HasValue ? String.Empty : "To Period is mandatory";
                });
            }
        }
    }
}
