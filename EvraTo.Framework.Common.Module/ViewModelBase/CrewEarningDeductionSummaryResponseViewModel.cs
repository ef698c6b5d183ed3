/*
 * Makes a gross payroll earning and deduction summary row bindable by wrapping its entity in three
 * properties. Reads fall back to null when no entity is wrapped. Writes store the value, notify
 * and call AddConditionalIsDirty only on a real change.
 */
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew earning deduction summary response, as its views show and edit it.
    /// </summary>
    public class CrewEarningDeductionSummaryResponseViewModel : BaseEntityWrapper<CrewEarningDeductionSummaryResponse>
    {
        #region Constructors

        /// <summary>
        /// Constructor for an existing row; it passes false to the base as its third argument.
        /// </summary>
        public CrewEarningDeductionSummaryResponseViewModel(CrewEarningDeductionSummaryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewEarningDeductionSummaryResponseViewModel()
        {
        }

        #endregion

        /// <summary>
        /// <see cref="CrewEarningDeductionSummaryResponse.SasId"/>
        /// </summary>
        public int? SasId
        {
            // default(int?) is null, so a missing entity reads the same as a row with no SasId.
            get { return Entity != null ? Entity.SasId : default(int?); }
            set
            {
                // Null and 0 count as unequal here, so setting 0 over null writes, notifies and
                // calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SasId, value))
                {
                    Entity.SasId = value;
                    RaisePropertyChanged(() => SasId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEarningDeductionSummaryResponse.IsLeaver"/>
        /// </summary>
        public bool? IsLeaver
        {
            get { return Entity != null ? Entity.IsLeaver : default(bool?); }
            set
            {
                // bool? has three states: moving from null to false counts as a change, while
                // false to false does not.
                if (Entity != null && !Equals(Entity.IsLeaver, value))
                {
                    Entity.IsLeaver = value;
                    RaisePropertyChanged(() => IsLeaver);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEarningDeductionSummaryResponse.CrewStatus"/>
        /// </summary>
        public string CrewStatus
        {
            get { return Entity != null ? Entity.CrewStatus : default(string); }
            set
            {
                // CrewStatus is free text, and the comparison is ordinal and case-sensitive, so
                // changing only the letter case counts as an edit.
                if (Entity != null && !Equals(Entity.CrewStatus, value))
                {
                    Entity.CrewStatus = value;
                    RaisePropertyChanged(() => CrewStatus);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
