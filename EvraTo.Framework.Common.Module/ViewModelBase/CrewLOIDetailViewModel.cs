/*
 * Exposes a CrewLOIDetail entity to views, covering both the letter itself and its assignment
 * notification fields. Every entity-backed property follows one pattern. It reads through to the
 * entity, and when a different value is assigned to a non-null entity it writes the value, raises
 * a notification under the property's own name and calls AddConditionalIsDirty. Unlike the sibling
 * wrappers, the constructor forwards its isNewLOI flag as the base wrapper's third argument
 * instead of a fixed false. IsEditServiceRecordAllowed and ParentNavigationId live only on the
 * view model and are never written to the entity here.
 */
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
            // Returns null when there is no entity, which is the same as an unset id, so callers
            // cannot tell the two apart from this value.
            get { return Entity?.ResponseStatusId; }
            set
            {
                // With a null Entity the value is discarded silently, and an equal string is also
                // skipped, so assigning the current id again neither notifies nor calls
                // AddConditionalIsDirty. Every entity-backed property below keeps the same order:
                // compare, write, notify, then AddConditionalIsDirty.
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
                // DateTime? comparison: null equals null, and two dates with equal ticks but
                // different Kind count as the same, so no write happens.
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
            // Despite its name this is a property, not a method: it stores a string on the entity
            // the same way as the others.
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
            // Nullable int that reads null when there is no entity. Assigning the same number, or
            // null over null, is ignored by the Equals check.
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
                // Kept separately from ExistingAssignmentNotificationId further down; this class
                // never copies one into the other.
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
                // Held independently of ServiceRankId; this class does not look one up from the
                // other or keep them in step.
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
            // Non-nullable: with no entity this reads 0, which is also how an unset length looks.
            // Nothing here checks it against ContractLengthUnit or rejects negative values.
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    // Example: setting 6 when the entity already holds 6 does nothing, while
                    // setting 7 writes it, raises ContractLength, then calls
                    // AddConditionalIsDirty.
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
            // Non-nullable DateTime: with no entity it reads DateTime.MinValue, not null.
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
            // Stored separately from ResponseStatusId; changing one does not update or notify the
            // other.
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

        #region Assignment notification

        /// <summary>
        /// <see cref="CrewLOIDetail.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity != null ? Entity.BerthId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    // Like every property in this region, it is stored on the same entity as the
                    // letter fields, not on a separate notification object.
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.IsRequirementCancelledAccepted"/>
        /// </summary>
        public bool IsRequirementCancelledAccepted
        {
            // Reads false with no entity, the same as an explicit false.
            get { return Entity != null ? Entity.IsRequirementCancelledAccepted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRequirementCancelledAccepted, value))
                {
                    Entity.IsRequirementCancelledAccepted = value;
                    RaisePropertyChanged(() => IsRequirementCancelledAccepted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.CancellationNotes"/>
        /// </summary>
        public string CancellationNotes
        {
            get { return Entity != null ? Entity.CancellationNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CancellationNotes, value))
                {
                    // String comparison is ordinal, so a change only in letter case or whitespace
                    // still counts as a change and is written.
                    Entity.CancellationNotes = value;
                    RaisePropertyChanged(() => CancellationNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.CancelSubStatus"/>
        /// </summary>
        public int? CancelSubStatus
        {
            // Nullable int held as a raw number; with no entity it reads null.
            get { return Entity != null ? Entity.CancelSubStatus : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CancelSubStatus, value))
                {
                    Entity.CancelSubStatus = value;
                    RaisePropertyChanged(() => CancelSubStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.AssignmentDetailJSON"/>
        /// </summary>
        public string AssignmentDetailJSON
        {
            // Kept as an opaque string: this class neither parses nor validates its contents, and
            // any textual difference, whitespace included, counts as a change.
            get { return Entity != null ? Entity.AssignmentDetailJSON : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AssignmentDetailJSON, value))
                {
                    Entity.AssignmentDetailJSON = value;
                    RaisePropertyChanged(() => AssignmentDetailJSON);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.IsResend"/>
        /// </summary>
        public bool IsResend
        {
            get { return Entity != null ? Entity.IsResend : default(bool); }
            set
            {
                // Both sides are boxed and compared by value, so only a flip between true and
                // false writes and notifies.
                if (Entity != null && !Equals(Entity.IsResend, value))
                {
                    Entity.IsResend = value;
                    RaisePropertyChanged(() => IsResend);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLOIDetail.ExistingAssignmentNotificationId"/>
        /// </summary>
        public string ExistingAssignmentNotificationId
        {
            get { return Entity != null ? Entity.ExistingAssignmentNotificationId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExistingAssignmentNotificationId, value))
                {
                    Entity.ExistingAssignmentNotificationId = value;
                    RaisePropertyChanged(() => ExistingAssignmentNotificationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Starts true, so records are editable until something assigns false; the value is not
        /// stored on the entity.
        /// </summary>
        private bool _isEditServiceRecordAllowed = true;

        /// <summary>
        /// False when the record comes from an external system whose fields are locked.
        /// </summary>
        public bool IsEditServiceRecordAllowed
        {
            get { return _isEditServiceRecordAllowed; }
            // Only Set runs here; AddConditionalIsDirty is not called, so changing this flag does
            // not go through the path the entity-backed setters take.
            set { Set(() => IsEditServiceRecordAllowed, ref _isEditServiceRecordAllowed, value); }
        }

        /// <summary>
        /// The navigation id of the view that opened the dialog; the saved record is sent back to it.
        /// </summary>
        public string ParentNavigationId { get; set; }

        #endregion
    }
}
