/*
 * Wraps a team approver detail, exposing its vessel id from the entity and a row number kept only
 * in the wrapper.
 */
using System;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing
{
    /// <summary>
    /// A team approver detail response, as its views show and edit it.
    /// </summary>
    public class TeamApproverDetailResponseViewModel : BaseEntityWrapper<TeamApproverDetailResponse>
    {
        #region Constructors

        public TeamApproverDetailResponseViewModel(TeamApproverDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TeamApproverDetailResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // The write, the notification and AddConditionalIsDirty are all skipped when there
                // is no entity or the id is unchanged.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept in this wrapper, not in the entity; Set notifies on a change but
        /// AddConditionalIsDirty is not called, so renumbering rows never reaches the entity or its
        /// dirty tracking.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// The row's number in the list.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }
        #endregion
    }
}
