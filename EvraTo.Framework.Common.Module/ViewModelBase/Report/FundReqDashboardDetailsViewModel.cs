/*
 * Presents a FundReqDashboardDetails entry as bindable properties over the wrapped entity: sums,
 * counts, a currency, an identifier and a period start. Every entity-backed setter follows one
 * rule: it skips a null entity, compares with object.Equals, and on a real change stores the
 * value, raises a notification and calls AddConditionalIsDirty. ScheduleCount is the exception. It
 * lives only in this view model, is set through the inherited Set, and never reaches the entity or
 * AddConditionalIsDirty. No null check guards the constructor, so every getter carries its own
 * fallback for a missing entity.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Report
{
    /// <summary>
    /// A fund req dashboard details, as its views show and edit it.
    /// </summary>
    public class FundReqDashboardDetailsViewModel : BaseEntityWrapper<FundReqDashboardDetails>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on as given, even when null. That is why each getter below guards
        /// against a missing Entity.
        /// </summary>
        public FundReqDashboardDetailsViewModel(FundReqDashboardDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqDashboardDetails.CurrId"/>
        /// </summary>
        public string CurrId
        {
            // Reads null when there is no entity, which cannot be told apart from an entity whose
            // CurrId is null.
            get { return Entity?.CurrId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrId, value))
                {
                    Entity.CurrId = value;
                    RaisePropertyChanged(() => CurrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqDashboardDetails.FrdId"/>
        /// </summary>
        public string FrdId
        {
            get { return Entity?.FrdId; }
            set
            {
                if (Entity != null && !Equals(Entity.FrdId, value))
                {
                    Entity.FrdId = value;
                    RaisePropertyChanged(() => FrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqDashboardDetails.SumOfFundReq"/>
        /// </summary>
        public decimal? SumOfFundReq
        {
            // Entity?. on a decimal? gives null without an entity, the same as an entity that
            // holds no sum.
            get { return Entity?.SumOfFundReq; }
            set
            {
                // Boxed decimals compare by numeric value, so writing 2.50m over 2.5m is no change
                // and raises nothing. Writing 0m over null is a change.
                if (Entity != null && !Equals(Entity.SumOfFundReq, value))
                {
                    Entity.SumOfFundReq = value;
                    RaisePropertyChanged(() => SumOfFundReq);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqDashboardDetails.StartPeriod"/>
        /// </summary>
        public DateTime? StartPeriod
        {
            get { return Entity?.StartPeriod; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so the same instant
                // given as Local instead of Unspecified is treated as unchanged and is not stored.
                if (Entity != null && !Equals(Entity.StartPeriod, value))
                {
                    Entity.StartPeriod = value;
                    RaisePropertyChanged(() => StartPeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqDashboardDetails.VesselsCount"/>
        /// </summary>
        public int VesselsCount
        {
            // Falls back to 0 without an entity, the same as a real count of no vessels.
            get { return Entity != null ? Entity.VesselsCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselsCount, value))
                {
                    Entity.VesselsCount = value;
                    RaisePropertyChanged(() => VesselsCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqDashboardDetails.SumOfTotalReceived"/>
        /// </summary>
        public decimal? SumOfTotalReceived
        {
            // The explicit default(decimal?) is null, which matches the Entity?. form used by
            // SumOfFundReq.
            get { return Entity != null ? Entity.SumOfTotalReceived : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SumOfTotalReceived, value))
                {
                    Entity.SumOfTotalReceived = value;
                    RaisePropertyChanged(() => SumOfTotalReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqDashboardDetails.SumOfPendingFunding"/>
        /// </summary>
        public decimal? SumOfPendingFunding
        {
            get { return Entity != null ? Entity.SumOfPendingFunding : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SumOfPendingFunding, value))
                {
                    Entity.SumOfPendingFunding = value;
                    RaisePropertyChanged(() => SumOfPendingFunding);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqDashboardDetails.EscalationEmailCount"/>
        /// </summary>
        public int EscalationEmailCount
        {
            // Reads 0 without an entity. The setter below behaves like the other int properties:
            // writing 3 over 3 does nothing.
            get { return Entity != null ? Entity.EscalationEmailCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.EscalationEmailCount, value))
                {
                    Entity.EscalationEmailCount = value;
                    RaisePropertyChanged(() => EscalationEmailCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Schedule

        /// <summary>
        /// Backing field kept apart from the entity, so its value is lost when a new view model is
        /// built for the same entity.
        /// </summary>
        private int _scheduleCount;

        /// <summary>
        /// The number of escalation e-mails scheduled for the fund request.
        /// </summary>
        public int ScheduleCount
        {
            // Goes through the inherited Set rather than the write-through pattern, so changing it
            // does not call AddConditionalIsDirty and does not touch the entity.
            get { return _scheduleCount; }
            set { Set(() => ScheduleCount, ref _scheduleCount, value); }
        }

        #endregion
    }
}
