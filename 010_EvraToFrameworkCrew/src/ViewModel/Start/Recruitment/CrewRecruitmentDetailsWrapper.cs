/*
 * Wraps a crew member's recruitment record so that picking a status or rejection reason as a
 * lookup updates the record's id properties in the base view model. Both constructors register the
 * same rule, which rejects a null status. The rejection reason text is written straight through to
 * Entity. CanModifyStatus and IsRejectionVissible are view flags that both start as true.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Start.Recruitment
{
    /// <summary>
    /// A crew member's recruitment record as the edit recruitment status dialog edits it: the
    /// picked status and rejection reason are written to the record's ids; a status is required.
    /// </summary>
    public class CrewRecruitmentDetailsWrapper : CrewRecruitmentDetailsViewModel
    {
        private Lookup _selectedRecruitmentStatus;
        private Lookup _selectedRejectionReason;

        public CrewRecruitmentDetailsWrapper(CrewRecruitmentDetails entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
            // The rule reads the lookup, not RecruitmentStatusId, so it fails whenever no lookup
            // has been picked.
            AddPropertyValidation(() => SelectedRecruitmentStatus, () => SelectedRecruitmentStatus == null ? "Recruitment Status cannot be blank." : null);
        }

        public Lookup SelectedRecruitmentStatus
        {
            get { return _selectedRecruitmentStatus; }
            set
            {
                // Set returns false for an equal value, so picking the same lookup again rewrites
                // no ids.
                if (Set(() => SelectedRecruitmentStatus, ref _selectedRecruitmentStatus, value))
                {
                    // A null lookup clears both the id and the description.
                    RecruitmentStatusId = value?.Identifier;
                    RecruitmentStatus = value?.Description;
                }
            }
        }

        public Lookup SelectedRejectionReason
        {
            get { return _selectedRejectionReason; }
            set
            {
                if (Set(() => SelectedRejectionReason, ref _selectedRejectionReason, value))
                {
                    // Identifier is a string but the id is an int?. For example, "12" gives 12,
                    // while a null lookup or a non-numeric identifier such as "abc" leaves the id
                    // null.
                    RccRejectionReasonId = int.TryParse(value?.Identifier, out int reasonId) ? reasonId : (int?)null;
                }
            }
        }

        private bool _canModifyStatus = true;
        private bool _isRejectionVissible = true;

        /// <summary>
        /// This overload does not chain to the other constructor, so it registers the validation
        /// rule itself and forwards isStartMarkingDirty to the base.
        /// </summary>
        public CrewRecruitmentDetailsWrapper(CrewRecruitmentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, isStartMarkingDirty)
        {
            AddPropertyValidation(() => SelectedRecruitmentStatus, () => SelectedRecruitmentStatus == null ? "Recruitment Status cannot be blank." : null);
        }

        /// <summary>
        /// Whether the user may change this candidate's recruitment status.
        /// </summary>
        public bool CanModifyStatus
        {
            get { return _canModifyStatus; }
            set { Set(() => CanModifyStatus, ref _canModifyStatus, value); }
        }

        /// <summary>
        /// Whether the rejection reason is shown for this candidate.
        /// </summary>
        public bool IsRejectionVissible
        {
            get { return _isRejectionVissible; }
            set { Set(() => IsRejectionVissible, ref _isRejectionVissible, value); }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.RccRejectionReason"/>
        /// </summary>
        public string RccRejectionReason
        {
            get { return Entity?.RccRejectionReason; }
            set
            {
                // With no entity, the setter does nothing and the getter returns null. An
                // unchanged value skips both the notification and AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.RccRejectionReason, value))
                {
                    Entity.RccRejectionReason = value;
                    RaisePropertyChanged(() => RccRejectionReason);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
