using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A letter of intent sent to a crew member for an assignment, and the crew member's response.
    /// </summary>
    public class CrewLOIDetailViewModel : BaseEntityWrapper<CrewLOIDetail>
    {
        #region Constructors

        /// <summary>
        /// isNewLOI: a letter not sent yet.
        /// </summary>
        public CrewLOIDetailViewModel(CrewLOIDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isNewLOI = false)
            : base(entity, navigationContext, isNewLOI, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewLOIDetail.ResponseStatusId"/>
        /// </summary>
        public string ResponseStatusId
        {
            get { return Entity?.ResponseStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponseStatusId, value))
                {
                    Entity.ResponseStatusId = value;
                    RaisePropertyChanged(() => ResponseStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.LOIExpiryDate"/>
        /// </summary>
        public DateTime? LOIExpiryDate
        {
            get { return Entity?.LOIExpiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.LOIExpiryDate, value))
                {
                    Entity.LOIExpiryDate = value;
                    RaisePropertyChanged(() => LOIExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.SetExternalRecordId"/>
        /// </summary>
        public string SetExternalRecordId
        {
            get { return Entity?.SetExternalRecordId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetExternalRecordId, value))
                {
                    Entity.SetExternalRecordId = value;
                    RaisePropertyChanged(() => SetExternalRecordId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.NANExpiryDays"/>
        /// </summary>
        public int? NANExpiryDays
        {
            get { return Entity?.NANExpiryDays; }
            set
            {
                if (Entity != null && !Equals(Entity.NANExpiryDays, value))
                {
                    Entity.NANExpiryDays = value;
                    RaisePropertyChanged(() => NANExpiryDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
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
        /// <see cref="CrewLOIDetail.ServiceRankId"/>
        /// </summary>
        public string ServiceRankId
        {
            get { return Entity?.ServiceRankId; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceRankId, value))
                {
                    Entity.ServiceRankId = value;
                    RaisePropertyChanged(() => ServiceRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.VesselId"/>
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
        /// <see cref="CrewLOIDetail.AssignmentNotificationId"/>
        /// </summary>
        public string AssignmentNotificationId
        {
            get { return Entity?.AssignmentNotificationId; }
            set
            {
                if (Entity != null && !Equals(Entity.AssignmentNotificationId, value))
                {
                    Entity.AssignmentNotificationId = value;
                    RaisePropertyChanged(() => AssignmentNotificationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.RejectReasonId"/>
        /// </summary>
        public string RejectReasonId
        {
            get { return Entity?.RejectReasonId; }
            set
            {
                if (Entity != null && !Equals(Entity.RejectReasonId, value))
                {
                    Entity.RejectReasonId = value;
                    RaisePropertyChanged(() => RejectReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.AssignmentNotificationNotes"/>
        /// </summary>
        public string AssignmentNotificationNotes
        {
            get { return Entity?.AssignmentNotificationNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.AssignmentNotificationNotes, value))
                {
                    Entity.AssignmentNotificationNotes = value;
                    RaisePropertyChanged(() => AssignmentNotificationNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity?.ServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.ServiceRankDescription"/>
        /// </summary>
        public string ServiceRankDescription
        {
            get { return Entity?.ServiceRankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceRankDescription, value))
                {
                    Entity.ServiceRankDescription = value;
                    RaisePropertyChanged(() => ServiceRankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity?.ContractLengthUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.JoiningDate"/>
        /// </summary>
        public DateTime JoiningDate
        {
            get { return Entity != null ? Entity.JoiningDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.JoiningDate, value))
                {
                    Entity.JoiningDate = value;
                    RaisePropertyChanged(() => JoiningDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.ResponseStatusDescription"/>
        /// </summary>
        public string ResponseStatusDescription
        {
            get { return Entity != null ? Entity.ResponseStatusDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ResponseStatusDescription, value))
                {
                    Entity.ResponseStatusDescription = value;
                    RaisePropertyChanged(() => ResponseStatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
