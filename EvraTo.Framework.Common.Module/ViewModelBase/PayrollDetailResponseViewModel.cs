/*
 * Wraps a PayrollDetailResponse so views can bind to it, passing its two status ids and its
 * on-shore flag straight through to the entity. Setters write only when Entity exists and the
 * value differs. They then raise the change notice and call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payroll detail response, as its views show and edit it.
    /// </summary>
    public class PayrollDetailResponseViewModel : BaseEntityWrapper<PayrollDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// The fixed false fills the slot used for isNew by PayrollContractDetailsViewModel. A null
        /// entity is forwarded unchanged.
        /// </summary>
        public PayrollDetailResponseViewModel(PayrollDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PayrollDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollDetailResponse.CrewStatusId"/>
        /// </summary>
        public string CrewStatusId
        {
            get { return Entity != null ? Entity.CrewStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewStatusId, value))
                {
                    Entity.CrewStatusId = value;
                    RaisePropertyChanged(() => CrewStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollDetailResponse.IsOnShoreRecord"/>
        /// </summary>
        public bool IsOnShoreRecord
        {
            // Reads false when there is no entity, the same as a stored false, so the view cannot
            // tell the two apart.
            get { return Entity != null ? Entity.IsOnShoreRecord : default(bool); }
            set
            {
                // Equals boxes both bools and compares their values. Setting the same flag again
                // does nothing: no notice and no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.IsOnShoreRecord, value))
                {
                    Entity.IsOnShoreRecord = value;
                    RaisePropertyChanged(() => IsOnShoreRecord);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollDetailResponse.PeriodStatusId"/>
        /// </summary>
        public string PeriodStatusId
        {
            get { return Entity != null ? Entity.PeriodStatusId : default(string); }
            set
            {
                // The string compare is ordinal and case-sensitive; setting null over null is no
                // change.
                if (Entity != null && !Equals(Entity.PeriodStatusId, value))
                {
                    Entity.PeriodStatusId = value;
                    RaisePropertyChanged(() => PeriodStatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
