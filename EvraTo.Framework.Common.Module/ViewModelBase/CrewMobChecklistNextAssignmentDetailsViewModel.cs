/*
 * Wraps the next-assignment details of a crew mobilisation checklist for its views. Entity fields
 * such as the header, lineup, rank, dates and completion data pass through guarded setters. Each
 * writes to the entity only when one is wrapped and the value differs, then announces the change
 * and calls AddConditionalIsDirty. The three service notes, the gangway flag and the save callback
 * live only on the view model: they raise notifications through Set or plain assignment and never
 * reach the entity or the dirty state.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew mob checklist next assignment details, as its views show and edit it.
    /// </summary>
    public class CrewMobChecklistNextAssignmentDetailsViewModel : BaseEntityWrapper<CrewMobChecklistNextAssignmentDetails>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so callers supply the entity and navigation context; the
        /// third base argument is false and both flags default to true.
        /// </summary>
        public CrewMobChecklistNextAssignmentDetailsViewModel(CrewMobChecklistNextAssignmentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            // AttachmentCount is a plain int, so without an entity it reads 0, the same as an
            // entity with no attachments.
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                // Equals boxes both ints: setting 3 over 3 does nothing, while 4 over 3 is stored
                // and marked.
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.PlanToJoin"/>
        /// </summary>
        public DateTime? PlanToJoin
        {
            // The null-conditional read yields null without an entity, matching the explicit
            // default(DateTime?) form used by later properties.
            get { return Entity?.PlanToJoin; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanToJoin, value))
                {
                    Entity.PlanToJoin = value;
                    // Changing PlanToJoin raises only its own notification; EstReadiness and
                    // DueRelief are not recalculated.
                    RaisePropertyChanged(() => PlanToJoin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.HeaderId"/>
        /// </summary>
        public string HeaderId
        {
            // HeaderId and the other string ids are stored as given; no format or lookup check
            // happens here.
            get { return Entity?.HeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.HeaderId, value))
                {
                    Entity.HeaderId = value;
                    RaisePropertyChanged(() => HeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.CompletedOn"/>
        /// </summary>
        public DateTime? CompletedOn
        {
            // CompletedOn and CompletedById are separate properties; setting one does not fill or
            // clear the other.
            get { return Entity?.CompletedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.CompletedOn, value))
                {
                    Entity.CompletedOn = value;
                    RaisePropertyChanged(() => CompletedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.CsaId"/>
        /// </summary>
        public string CsaId
        {
            // As with the other ids, an empty string and null are different values, so switching
            // between them marks a change.
            get { return Entity?.CsaId; }
            set
            {
                if (Entity != null && !Equals(Entity.CsaId, value))
                {
                    Entity.CsaId = value;
                    RaisePropertyChanged(() => CsaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity?.SetId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    // Setting SetId does not touch HeaderId or CrewId; related ids are not kept in
                    // step here.
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.CrewId"/>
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
        /// <see cref="CrewMobChecklistNextAssignmentDetails.MobilisedByUsrId"/>
        /// </summary>
        public string MobilisedByUsrId
        {
            get { return Entity?.MobilisedByUsrId; }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisedByUsrId, value))
                {
                    Entity.MobilisedByUsrId = value;
                    RaisePropertyChanged(() => MobilisedByUsrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.EstReadiness"/>
        /// </summary>
        public DateTime? EstReadiness
        {
            // EstReadiness is not compared with PlanToJoin or DueRelief; any combination of dates
            // is accepted.
            get { return Entity?.EstReadiness; }
            set
            {
                if (Entity != null && !Equals(Entity.EstReadiness, value))
                {
                    Entity.EstReadiness = value;
                    RaisePropertyChanged(() => EstReadiness);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.MobilisationCellId"/>
        /// </summary>
        public string MobilisationCellId
        {
            get { return Entity?.MobilisationCellId; }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisationCellId, value))
                {
                    Entity.MobilisationCellId = value;
                    RaisePropertyChanged(() => MobilisationCellId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.ExtId"/>
        /// </summary>
        public string ExtId
        {
            // No trimming or other normalising happens before the comparison, so " A" and "A" are
            // different values.
            get { return Entity?.ExtId; }
            set
            {
                if (Entity != null && !Equals(Entity.ExtId, value))
                {
                    Entity.ExtId = value;
                    RaisePropertyChanged(() => ExtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            // VesId and VesselName are set independently, so a new id keeps the old name until
            // VesselName is assigned too.
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.IsCurrentActive"/>
        /// </summary>
        public bool? IsCurrentActive
        {
            // Three-state flag: null is distinct from false, so moving from null to false counts
            // as a change.
            get { return Entity != null ? Entity.IsCurrentActive : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCurrentActive, value))
                {
                    Entity.IsCurrentActive = value;
                    RaisePropertyChanged(() => IsCurrentActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.HeaderStatusId"/>
        /// </summary>
        public string? HeaderStatusId
        {
            // string? is only a nullable annotation; the getter returns null without an entity,
            // like the plain string properties.
            get { return Entity != null ? Entity.HeaderStatusId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.HeaderStatusId, value))
                {
                    Entity.HeaderStatusId = value;
                    RaisePropertyChanged(() => HeaderStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.LineupId"/>
        /// </summary>
        public string LineupId
        {
            // The lineup data is split across LineupId, LineupPortName and the arrival and
            // departure dates; none of these setters updates another.
            get { return Entity != null ? Entity.LineupId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.RankId"/>
        /// </summary>
        public string RankId
        {
            // RankId, RankShortCode and RankDescription are separate fields; changing the id
            // leaves the code and description as they were.
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.DueRelief"/>
        /// </summary>
        public DateTime? DueRelief
        {
            // DateTime equality compares the full value including the time, so the same day at a
            // different time counts as a change.
            get { return Entity != null ? Entity.DueRelief : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DueRelief, value))
                {
                    Entity.DueRelief = value;
                    RaisePropertyChanged(() => DueRelief);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.SasId"/>
        /// </summary>
        public int? SasId
        {
            // SasId is an int?, unlike the string ids; without an entity it reads null, the same
            // as a null stored on the entity.
            get { return Entity != null ? Entity.SasId : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.SasId, value))
                {
                    Entity.SasId = value;
                    RaisePropertyChanged(() => SasId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.SignedOn"/>
        /// </summary>
        public DateTime? SignedOn
        {
            get { return Entity != null ? Entity.SignedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SignedOn, value))
                {
                    // SignedOn is stored independently of DueRelief and PlanToJoin; nothing here
                    // derives one date from another.
                    Entity.SignedOn = value;
                    RaisePropertyChanged(() => SignedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.CompletedById"/>
        /// </summary>
        public string CompletedById
        {
            get { return Entity != null ? Entity.CompletedById : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompletedById, value))
                {
                    Entity.CompletedById = value;
                    RaisePropertyChanged(() => CompletedById);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.RejectReason"/>
        /// </summary>
        public string RejectReason
        {
            get { return Entity != null ? Entity.RejectReason : default(string); }
            set
            {
                // Equals is ordinal, so a change in case alone, such as "late" to "Late", is
                // stored and marked.
                if (Entity != null && !Equals(Entity.RejectReason, value))
                {
                    Entity.RejectReason = value;
                    RaisePropertyChanged(() => RejectReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.LineupPortName"/>
        /// </summary>
        public string LineupPortName
        {
            get { return Entity != null ? Entity.LineupPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupPortName, value))
                {
                    Entity.LineupPortName = value;
                    RaisePropertyChanged(() => LineupPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.LineupArrivalDate"/>
        /// </summary>
        public DateTime? LineupArrivalDate
        {
            get { return Entity != null ? Entity.LineupArrivalDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupArrivalDate, value))
                {
                    Entity.LineupArrivalDate = value;
                    RaisePropertyChanged(() => LineupArrivalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobChecklistNextAssignmentDetails.LineupDepartureDate"/>
        /// </summary>
        public DateTime? LineupDepartureDate
        {
            get { return Entity != null ? Entity.LineupDepartureDate : default(DateTime?); }
            set
            {
                // No ordering between arrival and departure is checked; a departure before the
                // arrival is stored as given.
                if (Entity != null && !Equals(Entity.LineupDepartureDate, value))
                {
                    Entity.LineupDepartureDate = value;
                    RaisePropertyChanged(() => LineupDepartureDate);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// Backing fields for the three service notes. They are neither read from nor written to
        /// the entity, so editing them leaves the entity untouched and does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private string _mobilisationServiceNotes;
        private string _planningServiceNotes;
        private string _onboardServiceNotes;

        /// <summary>
        /// The assignment's mobilisation, planning and onboard service notes, as the screen loads
        /// them.
        /// </summary>
        public string MobilisationServiceNotes
        {
            // Returns whatever was last assigned; null until then, because nothing here loads it
            // from the entity.
            get { return _mobilisationServiceNotes; }
            // Set raises the change only when the text differs.
            set { Set(() => MobilisationServiceNotes, ref _mobilisationServiceNotes, value); }
        }

        /// <summary>
        /// Same pattern as MobilisationServiceNotes: view-model state only, null until assigned.
        /// </summary>
        public string PlanningServiceNotes
        {
            get { return _planningServiceNotes; }
            set { Set(() => PlanningServiceNotes, ref _planningServiceNotes, value); }
        }

        /// <summary>
        /// Same pattern again: view-model state only, null until assigned.
        /// </summary>
        public string OnboardServiceNotes
        {
            get { return _onboardServiceNotes; }
            set { Set(() => OnboardServiceNotes, ref _onboardServiceNotes, value); }
        }

        /// <summary>
        /// Saves the assignment's mobilisation notes (service id, notes); the screen that shows
        /// the assignment sets it.
        /// </summary>
        public Action<string, string> OnSaveMobilisationNotesRequested { get; set; }
        /// <summary>
        /// Reads false until assigned; like the notes, it is view-model state only.
        /// </summary>
        private bool _canViewGangway;

        /// <summary>
        /// The assignment's service is linked to a gangway.
        /// </summary>
        public bool CanViewGangway
        {
            get { return _canViewGangway; }
            // Set notifies only when the flag actually changes.
            set { Set(() => CanViewGangway, ref _canViewGangway, value); }
        }
        #endregion
    }
}
