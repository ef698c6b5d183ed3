using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A joining briefing of a crew member.
    /// </summary>
    public class JoiningBriefingRequestViewModel : BaseEntityWrapper<JoiningBriefingRequest>
    {
        #region Constructors

        public JoiningBriefingRequestViewModel(JoiningBriefingRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public JoiningBriefingRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new JoiningBriefingRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="JoiningBriefingRequest.ReviewedById"/>
        /// </summary>
        public string ReviewedById
        {
            get { return Entity?.ReviewedById; }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewedById, value))
                {
                    Entity.ReviewedById = value;
                    RaisePropertyChanged(() => ReviewedById);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JoiningBriefingRequest.IsVCMSDiscussed"/>
        /// </summary>
        public bool? IsVCMSDiscussed
        {
            get { return Entity?.IsVCMSDiscussed; }
            set
            {
                if (Entity != null && !Equals(Entity.IsVCMSDiscussed, value))
                {
                    Entity.IsVCMSDiscussed = value;
                    RaisePropertyChanged(() => IsVCMSDiscussed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JoiningBriefingRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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

        /// <summary>
        /// <see cref="JoiningBriefingRequest.IsAddedByOffice"/>
        /// </summary>
        public bool IsAddedByOffice
        {
            get { return Entity != null ? Entity.IsAddedByOffice : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAddedByOffice, value))
                {
                    Entity.IsAddedByOffice = value;
                    RaisePropertyChanged(() => IsAddedByOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JoiningBriefingRequest.BriefingTypeId"/>
        /// </summary>
        public int? BriefingTypeId
        {
            get { return Entity?.BriefingTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.BriefingTypeId, value))
                {
                    Entity.BriefingTypeId = value;
                    RaisePropertyChanged(() => BriefingTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JoiningBriefingRequest.BriefingAttendanceType"/>
        /// </summary>
        public int? BriefingAttendanceType
        {
            get { return Entity?.BriefingAttendanceType; }
            set
            {
                if (Entity != null && !Equals(Entity.BriefingAttendanceType, value))
                {
                    Entity.BriefingAttendanceType = value;
                    RaisePropertyChanged(() => BriefingAttendanceType);
                    AddConditionalIsDirty();
                }
            }
        }

        private ObjectiveReviewedByRanks? _selectedReviewer;
        /// <summary>
        /// The rank picked as reviewer; its key is what <see cref="ReviewedById"/> saves.
        /// </summary>
        public ObjectiveReviewedByRanks? SelectedReviewer
        {
            get { return _selectedReviewer; }
            set
            {
                if (Set(() => SelectedReviewer, ref _selectedReviewer, value))
                {
                    ReviewedById = value?.GetKeyValue();
                }
            }
        }

        private bool _isTeamStructureApplicable;
        /// <summary>
        /// Whether the vessel works with the crew team structure.
        /// </summary>
        public bool IsTeamStructureApplicable
        {
            get { return _isTeamStructureApplicable; }
            set { Set(() => IsTeamStructureApplicable, ref _isTeamStructureApplicable, value); }
        }

        #endregion

        #region Office briefing

        private bool _isObjCreatedFromOffice;
        private DateTime? _serviceStartDate;
        private DateTime? _serviceEndDate;

        /// <summary>
        /// Whether the briefing is made in the office (not onboard).
        /// </summary>
        public bool IsObjCreatedFromOffice
        {
            get { return _isObjCreatedFromOffice; }
            set { Set(() => IsObjCreatedFromOffice, ref _isObjCreatedFromOffice, value); }
        }

        /// <summary>
        /// The start of the service the briefing belongs to.
        /// </summary>
        public DateTime? ServiceStartDate
        {
            get { return _serviceStartDate; }
            set { Set(() => ServiceStartDate, ref _serviceStartDate, value); }
        }

        /// <summary>
        /// The end of the service the briefing belongs to.
        /// </summary>
        public DateTime? ServiceEndDate
        {
            get { return _serviceEndDate; }
            set { Set(() => ServiceEndDate, ref _serviceEndDate, value); }
        }

        /// <summary>
        /// Set while the reviewer is put back from a saved briefing, so that the change does not
        /// update the reviewer's user lookup.
        /// </summary>
        public bool SkipUpdateUserLookup { get; set; }

        #endregion
    }
}
