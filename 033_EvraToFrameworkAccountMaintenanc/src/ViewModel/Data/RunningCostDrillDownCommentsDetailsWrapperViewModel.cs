/*
 * Exposes the fields of a running-cost drill-down comment record for editing, reading from and
 * writing to the wrapped Entity. Each setter does nothing when Entity is null. Otherwise it writes
 * a differing value into Entity, calls AddConditionalIsDirty, and then raises PropertyChanged even
 * when the value was equal. The constructors either wrap a given entity or create a new empty one,
 * and they default isStartMarkingDirty to true.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class RunningCostDrillDownCommentsDetailsWrapperViewModel : BaseEntityWrapper<RunningCostDrillDownCommentsDetails>
    {
        public string CoyId
        {
            get
            {
                return Entity?.CoyId;
            }

            set
            {
                if (Entity != null)
                {
                    // object.Equals copes with nulls on either side; null and an empty string
                    // count as different, so changing a comment from "" to null marks the record
                    // dirty.
                    if (!object.Equals(Entity.CoyId, value))
                    {
                        Entity.CoyId = value;
                        AddConditionalIsDirty();
                    }
                    // Raised outside the change check, so a binding that pushed an equal value
                    // still re-reads it.
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }
        public string MonthlyComment
        {
            get
            {
                return Entity?.MonthlyComment;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MonthlyComment, value))
                    {
                        Entity.MonthlyComment = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MonthlyComment);
                }
            }
        }
        public string YearlyComment
        {
            get
            {
                return Entity?.YearlyComment;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.YearlyComment, value))
                    {
                        Entity.YearlyComment = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => YearlyComment);
                }
            }
        }
        public DateTime? RCSelectedDate
        {
            get
            {
                return Entity?.RCSelectedDate;
            }

            set
            {
                if (Entity != null)
                {
                    // For the nullable date, equal dates compare equal, and null against a date
                    // counts as a change.
                    if (!object.Equals(Entity.RCSelectedDate, value))
                    {
                        Entity.RCSelectedDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RCSelectedDate);
                }
            }
        }
        public RunningCostDrillDownCommentsDetailsWrapperViewModel(RunningCostDrillDownCommentsDetails entity, INavigationContext context) : this(entity, context, true) { }

        /// <summary>
        /// A given entity is passed to the base with false as its third flag, while the constructor
        /// below passes true for a newly built one.
        /// </summary>
        public RunningCostDrillDownCommentsDetailsWrapperViewModel(RunningCostDrillDownCommentsDetails entity, INavigationContext context, bool isStartMarkingDirty) :
           base(entity, context, false, isStartMarkingDirty, true) { }

        public RunningCostDrillDownCommentsDetailsWrapperViewModel(INavigationContext context) : this(context, true)
        {
        }
        public RunningCostDrillDownCommentsDetailsWrapperViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new RunningCostDrillDownCommentsDetails(), context, true, isStartMarkingDirty, true)
        {
        }
        public RunningCostDrillDownCommentsDetailsWrapperViewModel()
        {
        }
    }
}
