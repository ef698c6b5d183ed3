/*
 * Wraps a summary request so a view can edit its account types, crew ids, transaction month and
 * vessel. Each property reads and writes the wrapped Entity directly. A setter notifies and calls
 * AddConditionalIsDirty only when Equals reports a different value, and does nothing at all while
 * Entity is null, as after the parameterless constructor leaves it unset.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew earning deduction summary request, as its views show and edit it.
    /// </summary>
    public class OBCrewEarningDeductionSummaryRequestViewModel : BaseEntityWrapper<OBCrewEarningDeductionSummaryRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes the same fixed false to BaseEntityWrapper as the details wrapper does, with
        /// isStartMarkingDirty and showDeleteConfirmation both defaulting to true.
        /// </summary>
        public OBCrewEarningDeductionSummaryRequestViewModel(OBCrewEarningDeductionSummaryRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OBCrewEarningDeductionSummaryRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewEarningDeductionSummaryRequest.AccountTypeIds"/>
        /// </summary>
        public List<string> AccountTypeIds
        {
            get { return Entity != null ? Entity.AccountTypeIds : default(List<string>); }
            set
            {
                // List comparison is by reference, so editing the items of the current list in
                // place bypasses this setter, while assigning a fresh list with identical ids
                // counts as a change; CrewId below behaves the same way.
                if (Entity != null && !Equals(Entity.AccountTypeIds, value))
                {
                    Entity.AccountTypeIds = value;
                    RaisePropertyChanged(() => AccountTypeIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionSummaryRequest.CrewId"/>
        /// </summary>
        public List<string> CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(List<string>); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionSummaryRequest.TransactionMonth"/>
        /// </summary>
        public DateTime? TransactionMonth
        {
            get { return Entity != null ? Entity.TransactionMonth : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so the first of a month at
                // midnight and the same day at noon differ and record a change, while the same
                // tick count marked Local or Utc counts as equal.
                if (Entity != null && !Equals(Entity.TransactionMonth, value))
                {
                    Entity.TransactionMonth = value;
                    RaisePropertyChanged(() => TransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionSummaryRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
