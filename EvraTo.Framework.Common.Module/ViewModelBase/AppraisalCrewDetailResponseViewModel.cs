/*
 * Wraps an AppraisalCrewDetailResponse entity as one row of a crew appraisal list. Most properties
 * read through to the entity's crew, rank, department, appraiser, status and date fields. On a
 * real change they write into the entity, raise their own notice and call AddConditionalIsDirty.
 * Around them sit plain view-state fields set through Set alone: visibility and overdue flags, the
 * row number, a KPI colour, the team appraisee list and a local header id. These are never written
 * to the entity and never derived from it here. CrewFullName is the only computed value, built
 * from FirstName and SurName on each read.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.Model;
using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's appraisal, as the appraisal lists show it.
    /// </summary>
    public class AppraisalCrewDetailResponseViewModel : BaseEntityWrapper<AppraisalCrewDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity and both flags to BaseEntityWrapper with a fixed false as the third
        /// base argument. No view-state field is set here, so each starts at its type's default
        /// (false, 0 or null) until a caller fills it.
        /// </summary>
        public AppraisalCrewDetailResponseViewModel(AppraisalCrewDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base. While Entity is null the entity-backed strings, dates and
        /// nullable counts read as null, the bool and int ones as false and 0, and every such
        /// setter does nothing.
        /// </summary>
        public AppraisalCrewDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // The null-conditional read turns a missing entity into null. Nullable properties such
            // as DateOfBirth use the same form, while the non-nullable ones spell out a default.
            get { return Entity?.CrewId; }
            set
            {
                // This is the entity's crew id for the row; the CrewId on comment headers is a
                // separate local field, and neither feeds the other.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.DateOfBirth"/>
        /// </summary>
        public DateTime? DateOfBirth
        {
            get { return Entity?.DateOfBirth; }
            set
            {
                // Dates compare through Equals on boxed DateTime? values, which looks only at
                // ticks. A local 08:00 and a UTC 08:00 with the same ticks therefore count as
                // equal, and the write is skipped.
                if (Entity != null && !Equals(Entity.DateOfBirth, value))
                {
                    Entity.DateOfBirth = value;
                    RaisePropertyChanged(() => DateOfBirth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity?.SetId; }
            set
            {
                // SetId is stored as given and is independent of SasId beside it; changing one
                // never changes the other.
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.SasId"/>
        /// </summary>
        public int? SasId
        {
            // Reads null both when there is no entity and when the entity holds no SasId, so the
            // two cases look alike to a binding.
            get { return Entity?.SasId; }
            set
            {
                // 0 and null are different values here, so setting 0 over null writes into the
                // entity, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SasId, value))
                {
                    Entity.SasId = value;
                    RaisePropertyChanged(() => SasId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity?.RnkId; }
            set
            {
                // RnkId is stored as given. RankDescription, RankShortCode and RankSequenceNumber
                // are separate fields and do not follow it when it changes.
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.SignOnDate"/>
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return Entity?.SignOnDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnDate, value))
                {
                    // Stored as given; no check orders SignOnDate against SignOffDate or the other
                    // dates.
                    Entity.SignOnDate = value;
                    RaisePropertyChanged(() => SignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.CurrentAppraisalCahId"/>
        /// </summary>
        public string CurrentAppraisalCahId
        {
            get { return Entity?.CurrentAppraisalCahId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrentAppraisalCahId, value))
                {
                    // Comes from the entity and is separate from the local CahId further down;
                    // neither setter copies into the other.
                    Entity.CurrentAppraisalCahId = value;
                    RaisePropertyChanged(() => CurrentAppraisalCahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity?.FirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    // The notice names only FirstName, and CrewFullName gets no notice of its own
                    // from here. CrewFullName reads this value: with FirstName "Ana" and a null
                    // SurName it formats "Ana " and trims to "Ana", and with both null it yields
                    // an empty string.
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.SurName"/>
        /// </summary>
        public string SurName
        {
            get { return Entity?.SurName; }
            set
            {
                if (Entity != null && !Equals(Entity.SurName, value))
                {
                    Entity.SurName = value;
                    RaisePropertyChanged(() => SurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity?.SignOffDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    // Null is an accepted value, so setting null over a stored date writes null
                    // into the entity, notifies and calls AddConditionalIsDirty.
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.SvlId"/>
        /// </summary>
        public string SvlId
        {
            get { return Entity?.SvlId; }
            set
            {
                if (Entity != null && !Equals(Entity.SvlId, value))
                {
                    Entity.SvlId = value;
                    RaisePropertyChanged(() => SvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.ActiveObjectives"/>
        /// </summary>
        public int? ActiveObjectives
        {
            get { return Entity?.ActiveObjectives; }
            set
            {
                // ActiveObjectives keeps null apart from 0, and the separate IsActiveObj flag is
                // not derived from it here.
                if (Entity != null && !Equals(Entity.ActiveObjectives, value))
                {
                    Entity.ActiveObjectives = value;
                    RaisePropertyChanged(() => ActiveObjectives);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.AppraisalDueDate"/>
        /// </summary>
        public DateTime? AppraisalDueDate
        {
            get { return Entity?.AppraisalDueDate; }
            set
            {
                // Stored as given; PriorityColor and the overdue flags are not computed from it in
                // this class, so they keep their old values when the due date moves.
                if (Entity != null && !Equals(Entity.AppraisalDueDate, value))
                {
                    Entity.AppraisalDueDate = value;
                    RaisePropertyChanged(() => AppraisalDueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.AppraisalStatus"/>
        /// </summary>
        public string AppraisalStatus
        {
            get { return Entity?.AppraisalStatus; }
            set
            {
                // AppraisalStatus and AppraisalStatusId are separate entity fields, and changing
                // one leaves the other untouched.
                if (Entity != null && !Equals(Entity.AppraisalStatus, value))
                {
                    Entity.AppraisalStatus = value;
                    RaisePropertyChanged(() => AppraisalStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.AppraisedByFirstName"/>
        /// </summary>
        public string AppraisedByFirstName
        {
            get { return Entity?.AppraisedByFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisedByFirstName, value))
                {
                    // The appraiser's name and rank fields are written one by one; nothing here
                    // joins them into a full name the way CrewFullName does for the crew member.
                    Entity.AppraisedByFirstName = value;
                    RaisePropertyChanged(() => AppraisedByFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.AppraisedByLastName"/>
        /// </summary>
        public string AppraisedByLastName
        {
            get { return Entity?.AppraisedByLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisedByLastName, value))
                {
                    Entity.AppraisedByLastName = value;
                    RaisePropertyChanged(() => AppraisedByLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.AppraisedByMiddleName"/>
        /// </summary>
        public string AppraisedByMiddleName
        {
            get { return Entity?.AppraisedByMiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisedByMiddleName, value))
                {
                    Entity.AppraisedByMiddleName = value;
                    RaisePropertyChanged(() => AppraisedByMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.AppraisedByRankDescription"/>
        /// </summary>
        public string AppraisedByRankDescription
        {
            get { return Entity?.AppraisedByRankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisedByRankDescription, value))
                {
                    Entity.AppraisedByRankDescription = value;
                    RaisePropertyChanged(() => AppraisedByRankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.AppraisedByRankShortCode"/>
        /// </summary>
        public string AppraisedByRankShortCode
        {
            get { return Entity?.AppraisedByRankShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisedByRankShortCode, value))
                {
                    Entity.AppraisedByRankShortCode = value;
                    RaisePropertyChanged(() => AppraisedByRankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity?.DepartmentName; }
            set
            {
                // Department name, short code and DepId are three separate entity fields, so
                // changing DepId leaves the name and code as they were.
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.DepartmentShortCode"/>
        /// </summary>
        public string DepartmentShortCode
        {
            get { return Entity?.DepartmentShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentShortCode, value))
                {
                    Entity.DepartmentShortCode = value;
                    RaisePropertyChanged(() => DepartmentShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity?.DepId; }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.IsObjectivesReviewed"/>
        /// </summary>
        public bool IsObjectivesReviewed
        {
            // A plain bool, so a missing entity reads as false, the same as a stored false; Equals
            // on the boxed values skips true over true.
            get { return Entity != null ? Entity.IsObjectivesReviewed : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsObjectivesReviewed, value))
                {
                    Entity.IsObjectivesReviewed = value;
                    RaisePropertyChanged(() => IsObjectivesReviewed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.JoiningBriefingDate"/>
        /// </summary>
        public DateTime? JoiningBriefingDate
        {
            get { return Entity?.JoiningBriefingDate; }
            set
            {
                if (Entity != null && !Equals(Entity.JoiningBriefingDate, value))
                {
                    // Stored as given; IsJoiningBriefing and IsJoiningOverdue are separate flags
                    // and are not set from it here.
                    Entity.JoiningBriefingDate = value;
                    RaisePropertyChanged(() => JoiningBriefingDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.LastAppraisalCahId"/>
        /// </summary>
        public string LastAppraisalCahId
        {
            get { return Entity?.LastAppraisalCahId; }
            set
            {
                if (Entity != null && !Equals(Entity.LastAppraisalCahId, value))
                {
                    Entity.LastAppraisalCahId = value;
                    RaisePropertyChanged(() => LastAppraisalCahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.LastAppraisalDate"/>
        /// </summary>
        public DateTime? LastAppraisalDate
        {
            get { return Entity?.LastAppraisalDate; }
            set
            {
                if (Entity != null && !Equals(Entity.LastAppraisalDate, value))
                {
                    Entity.LastAppraisalDate = value;
                    RaisePropertyChanged(() => LastAppraisalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.LastUpdatedOn"/>
        /// </summary>
        public DateTime? LastUpdatedOn
        {
            get { return Entity?.LastUpdatedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.LastUpdatedOn, value))
                {
                    // Writable like the rest, so setting it goes through the same notice and
                    // AddConditionalIsDirty step as the editable fields.
                    Entity.LastUpdatedOn = value;
                    RaisePropertyChanged(() => LastUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.MiddleName"/>
        /// </summary>
        public string MiddleName
        {
            get { return Entity?.MiddleName; }
            set
            {
                // Kept in the entity but left out of CrewFullName, which joins only FirstName and
                // SurName.
                if (Entity != null && !Equals(Entity.MiddleName, value))
                {
                    Entity.MiddleName = value;
                    RaisePropertyChanged(() => MiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.MidTermReviewDate"/>
        /// </summary>
        public DateTime? MidTermReviewDate
        {
            get { return Entity?.MidTermReviewDate; }
            set
            {
                if (Entity != null && !Equals(Entity.MidTermReviewDate, value))
                {
                    // Writing this date does not touch IsMidTerm or IsMidTermOverdue; those flags
                    // change only through their own setters.
                    Entity.MidTermReviewDate = value;
                    RaisePropertyChanged(() => MidTermReviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.NatId"/>
        /// </summary>
        public string NatId
        {
            get { return Entity?.NatId; }
            set
            {
                if (Entity != null && !Equals(Entity.NatId, value))
                {
                    Entity.NatId = value;
                    RaisePropertyChanged(() => NatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.PcnNumber"/>
        /// </summary>
        public string PcnNumber
        {
            get { return Entity?.PcnNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PcnNumber, value))
                {
                    Entity.PcnNumber = value;
                    RaisePropertyChanged(() => PcnNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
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
        /// <see cref="AppraisalCrewDetailResponse.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            // A non-nullable int, so a missing entity and a stored 0 both read as 0.
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    RaisePropertyChanged(() => RankSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity?.RankShortCode; }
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
        /// <see cref="AppraisalCrewDetailResponse.StatusShortCode"/>
        /// </summary>
        public string StatusShortCode
        {
            get { return Entity?.StatusShortCode; }
            set
            {
                // StatusShortCode is separate from AppraisalStatus and AppraisalStatusId, and none
                // of the three setters touches the others.
                if (Entity != null && !Equals(Entity.StatusShortCode, value))
                {
                    Entity.StatusShortCode = value;
                    RaisePropertyChanged(() => StatusShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.TrainingNeeds"/>
        /// </summary>
        public int? TrainingNeeds
        {
            get { return Entity?.TrainingNeeds; }
            set
            {
                if (Entity != null && !Equals(Entity.TrainingNeeds, value))
                {
                    // Keeps null apart from 0, like ActiveObjectives.
                    Entity.TrainingNeeds = value;
                    RaisePropertyChanged(() => TrainingNeeds);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// From here on most fields are view state kept in this wrapper. Set stores and notifies,
        /// but none of these fields reaches the entity or calls AddConditionalIsDirty.
        /// </summary>
        private bool _isCrewGeometryVisible;
        /// <summary>
        /// Whether the crew member's picture shows.
        /// </summary>
        public bool IsCrewGeometryVisible
        {
            // Starts false, so the picture stays hidden until a caller sets this to true.
            get { return _isCrewGeometryVisible; }
            set { Set(() => IsCrewGeometryVisible, ref _isCrewGeometryVisible, value); }
        }

        private bool _isLastAppraisalLink;
        /// <summary>
        /// Whether the last appraisal link shows.
        /// </summary>
        public bool IsLastAppraisalLink
        {
            // Starts false and is not derived from LastAppraisalCahId or TotalAppraisalCount in
            // this class.
            get { return _isLastAppraisalLink; }
            set { Set(() => IsLastAppraisalLink, ref _isLastAppraisalLink, value); }
        }

        private bool _isMidTerm;
        /// <summary>
        /// Whether the mid-term review is held (set from MidTermReviewDate on loading).
        /// </summary>
        public bool IsMidTerm
        {
            get { return _isMidTerm; }
            set { Set(() => IsMidTerm, ref _isMidTerm, value); }
        }

        /// <summary>
        /// The crew member's first name and surname.
        /// </summary>
        public string CrewFullName => string.Format("{0} {1}", FirstName, SurName).Trim();

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // default(string) is null, so this reads the same as the null-conditional form used by
            // the other string properties.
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

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.AppraisalStatusId"/>
        /// </summary>
        public string AppraisalStatusId
        {
            get { return Entity?.AppraisalStatusId; }
            set
            {
                // Setting AppraisalStatusId raises a notice for itself only, so bindings on
                // AppraisalStatus or StatusShortCode hear nothing from it.
                if (Entity != null && !Equals(Entity.AppraisalStatusId, value))
                {
                    Entity.AppraisalStatusId = value;
                    RaisePropertyChanged(() => AppraisalStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.IsCompletedOnVessel"/>
        /// </summary>
        public bool IsCompletedOnVessel
        {
            // With no entity both completion flags read false, so a row without data looks not
            // completed.
            get { return Entity != null ? Entity.IsCompletedOnVessel : default(bool); }
            set
            {
                // IsCompletedOnVessel and IsCompletedOnOffice can both be true at once, because
                // nothing here makes them exclusive.
                if (Entity != null && !Equals(Entity.IsCompletedOnVessel, value))
                {
                    Entity.IsCompletedOnVessel = value;
                    RaisePropertyChanged(() => IsCompletedOnVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.IsCompletedOnOffice"/>
        /// </summary>
        public bool IsCompletedOnOffice
        {
            get { return Entity != null ? Entity.IsCompletedOnOffice : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCompletedOnOffice, value))
                {
                    Entity.IsCompletedOnOffice = value;
                    RaisePropertyChanged(() => IsCompletedOnOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.LastAppraisalSetId"/>
        /// </summary>
        public string LastAppraisalSetId
        {
            get { return Entity?.LastAppraisalSetId; }
            set
            {
                // LastAppraisalSetId, LastAppraisalCahId and LastAppraisalDate are written
                // separately, so a caller updating the last appraisal sets each one.
                if (Entity != null && !Equals(Entity.LastAppraisalSetId, value))
                {
                    Entity.LastAppraisalSetId = value;
                    RaisePropertyChanged(() => LastAppraisalSetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCrewDetailResponse.TotalAppraisalCount"/>
        /// </summary>
        public int TotalAppraisalCount
        {
            // Non-nullable, so with no entity it reads 0.
            get { return Entity != null ? Entity.TotalAppraisalCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalAppraisalCount, value))
                {
                    Entity.TotalAppraisalCount = value;
                    RaisePropertyChanged(() => TotalAppraisalCount);
                    AddConditionalIsDirty();
                }
            }
        }

        private int _serialNumber;
        /// <summary>
        /// The row's number in the list, from 1.
        /// </summary>
        public int SerialNumber
        {
            // Reads 0 until assigned; the setter stores whatever it is given, 0 and negatives
            // included, and nothing here renumbers rows when the list changes.
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        private KPI _priorityColor;
        /// <summary>
        /// The colour of the appraisal's due state.
        /// </summary>
        public KPI PriorityColor
        {
            // Holds a KPI value supplied by the caller; it is not recalculated when
            // AppraisalDueDate or the status changes.
            get { return _priorityColor; }
            set { Set(() => PriorityColor, ref _priorityColor, value); }
        }

        private bool _isJoiningBriefing;
        /// <summary>
        /// Whether the joining briefing date came from the server.
        /// </summary>
        public bool IsJoiningBriefing
        {
            // IsJoiningBriefing, IsJoiningOverdue and IsMidTermOverdue are set by callers. None of
            // them is recalculated here when the dates change, so a stale flag stays until it is
            // reassigned.
            get { return _isJoiningBriefing; }
            set { Set(() => IsJoiningBriefing, ref _isJoiningBriefing, value); }
        }

        private bool _isStatusComplete;
        /// <summary>
        /// Whether the appraisal was completed on the vessel or in the office.
        /// </summary>
        public bool IsStatusComplete
        {
            // Stored, not computed: setting IsCompletedOnVessel or IsCompletedOnOffice does not
            // update it.
            get { return _isStatusComplete; }
            set { Set(() => IsStatusComplete, ref _isStatusComplete, value); }
        }

        private bool _isMidTermOverdue;
        /// <summary>
        /// Whether a computed mid-term review date has passed.
        /// </summary>
        public bool IsMidTermOverdue
        {
            get { return _isMidTermOverdue; }
            set { Set(() => IsMidTermOverdue, ref _isMidTermOverdue, value); }
        }

        private bool _isJoiningOverdue;
        /// <summary>
        /// Whether a computed joining briefing date has passed.
        /// </summary>
        public bool IsJoiningOverdue
        {
            get { return _isJoiningOverdue; }
            set { Set(() => IsJoiningOverdue, ref _isJoiningOverdue, value); }
        }

        private bool _isActiveObj;
        /// <summary>
        /// Whether the crew member has active objectives.
        /// </summary>
        public bool IsActiveObj
        {
            // Stored separately from ActiveObjectives, so a count of 3 with this flag false is
            // possible unless the caller keeps them in step.
            get { return _isActiveObj; }
            set { Set(() => IsActiveObj, ref _isActiveObj, value); }
        }

        private bool _isLoginByMaster;
        /// <summary>
        /// Whether the signed-in user is the master.
        /// </summary>
        public bool IsLoginByMaster
        {
            // IsLoginByMaster and IsCurrentUSerLoggedIn are independent flags, and neither setter
            // changes the other.
            get { return _isLoginByMaster; }
            set { Set(() => IsLoginByMaster, ref _isLoginByMaster, value); }
        }

        private bool _isCrewTeamsStructureAccessible;
        /// <summary>
        /// Whether the vessel works with crew team structures.
        /// </summary>
        public bool IsCrewTeamsStructureAccessible
        {
            // Not linked to CrewAppraiseeList here, so the list may hold entries while this flag
            // is false.
            get { return _isCrewTeamsStructureAccessible; }
            set { Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value); }
        }

        private List<TeamResponsibilityDetailsResponse> _crewAppraiseeList;
        /// <summary>
        /// The crew the signed-in user may appraise under the team structure.
        /// </summary>
        public List<TeamResponsibilityDetailsResponse> CrewAppraiseeList
        {
            // The list is held by reference. Adding to or removing from it raises no notice; only
            // assigning a different list through the setter does.
            get { return _crewAppraiseeList; }
            set { Set(() => CrewAppraiseeList, ref _crewAppraiseeList, value); }
        }

        private bool _isCurrentUSerLoggedIn;
        /// <summary>
        /// Whether the row is the signed-in user.
        /// </summary>
        public bool IsCurrentUSerLoggedIn
        {
            get { return _isCurrentUSerLoggedIn; }
            set { Set(() => IsCurrentUSerLoggedIn, ref _isCurrentUSerLoggedIn, value); }
        }

        private bool _canNavigateCrewAppraisal;
        /// <summary>
        /// Whether the signed-in user may open the row's appraisal.
        /// </summary>
        public bool CanNavigateCrewAppraisal
        {
            // A plain flag, not derived from IsLoginByMaster, IsCurrentUSerLoggedIn or
            // CrewAppraiseeList in this class.
            get { return _canNavigateCrewAppraisal; }
            set { Set(() => CanNavigateCrewAppraisal, ref _canNavigateCrewAppraisal, value); }
        }

        private string _cahId;
        /// <summary>
        /// The crew appraisal header id, set once the appraisal is saved.
        /// </summary>
        public string CahId
        {
            // Local to this wrapper and separate from the entity's CurrentAppraisalCahId and
            // LastAppraisalCahId; it stays null until a caller sets it.
            get { return _cahId; }
            set { Set(() => CahId, ref _cahId, value); }
        }
        #endregion
    }
}
