/*
 * Wraps a CrewPersonalDetailsEntityResponse so the personal-details screens can bind to it. Nearly
 * every property passes straight through to the entity. A getter returns the entity's value, or
 * its type's default while none is wrapped. A setter stores a differing value, raises a change
 * notification and calls AddConditionalIsDirty. SelectedRankItem is the one piece of state held
 * only in the view model. ExecuteSave sends the entity through the crewing API's SaveForCrewDetail
 * and keeps that call's whole answer in SaveForCrewDetailResponse; the four Set methods at the end
 * forward single ids into four of the properties.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew personal details entity response, as its views show and edit it.
    /// </summary>
    public class CrewPersonalDetailsEntityResponseViewModel : BaseEntityWrapper<CrewPersonalDetailsEntityResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the base constructor's third argument and the
        /// two flags as given.
        /// </summary>
        public CrewPersonalDetailsEntityResponseViewModel(CrewPersonalDetailsEntityResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewPersonalDetailsEntityResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewPersonalDetailsEntityResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwCityBirth"/>
        /// </summary>
        public string CrwCityBirth
        {
            // Like every getter here, returns null rather than throwing when no entity is wrapped.
            get { return Entity?.CrwCityBirth; }
            set
            {
                // Skips the write when no entity is wrapped or the value is unchanged, so only a
                // real change raises the notification and reaches AddConditionalIsDirty. Strings
                // compare ordinally, so "Oslo" to "OSLO" counts as a change.
                if (Entity != null && !Equals(Entity.CrwCityBirth, value))
                {
                    Entity.CrwCityBirth = value;
                    RaisePropertyChanged(() => CrwCityBirth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwDob"/>
        /// </summary>
        public DateTime? CrwDob
        {
            get { return Entity?.CrwDob; }
            set
            {
                // DateTime equality compares ticks and ignores DateTimeKind, so the same date and
                // time given as Utc instead of Local is no change and leaves the stored value and
                // its Kind as they were.
                if (Entity != null && !Equals(Entity.CrwDob, value))
                {
                    Entity.CrwDob = value;
                    RaisePropertyChanged(() => CrwDob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwOriginCountry"/>
        /// </summary>
        public string CrwOriginCountry
        {
            get { return Entity?.CrwOriginCountry; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwOriginCountry, value))
                {
                    Entity.CrwOriginCountry = value;
                    RaisePropertyChanged(() => CrwOriginCountry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwSourceId"/>
        /// </summary>
        public string CrwSourceId
        {
            get { return Entity?.CrwSourceId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwSourceId, value))
                {
                    Entity.CrwSourceId = value;
                    RaisePropertyChanged(() => CrwSourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwMiddleNames"/>
        /// </summary>
        public string CrwMiddleNames
        {
            get { return Entity?.CrwMiddleNames; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwMiddleNames, value))
                {
                    Entity.CrwMiddleNames = value;
                    RaisePropertyChanged(() => CrwMiddleNames);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.RecruitmentStatusId"/>
        /// </summary>
        public int? RecruitmentStatusId
        {
            get { return Entity?.RecruitmentStatusId; }
            set
            {
                // Null and 0 are different values here, so writing 0 over null is stored and
                // marked dirty, and writing null over 0 is too.
                if (Entity != null && !Equals(Entity.RecruitmentStatusId, value))
                {
                    Entity.RecruitmentStatusId = value;
                    RaisePropertyChanged(() => RecruitmentStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwEmailAdd"/>
        /// </summary>
        public string CrwEmailAdd
        {
            get { return Entity?.CrwEmailAdd; }
            set
            {
                // No address format is checked; any differing string, empty or null included, is
                // stored.
                if (Entity != null && !Equals(Entity.CrwEmailAdd, value))
                {
                    Entity.CrwEmailAdd = value;
                    RaisePropertyChanged(() => CrwEmailAdd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwPlanningRestricted"/>
        /// </summary>
        public bool? CrwPlanningRestricted
        {
            get { return Entity?.CrwPlanningRestricted; }
            set
            {
                // Null, false and true are three distinct states, so moving from null to false is
                // a change that is stored and marked dirty.
                if (Entity != null && !Equals(Entity.CrwPlanningRestricted, value))
                {
                    Entity.CrwPlanningRestricted = value;
                    RaisePropertyChanged(() => CrwPlanningRestricted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwExpectedWage"/>
        /// </summary>
        public decimal? CrwExpectedWage
        {
            get { return Entity?.CrwExpectedWage; }
            set
            {
                // Decimal equality ignores scale: with 1500.00 stored, writing 1500 is no change,
                // so the entity keeps 1500.00 and no notification is raised.
                if (Entity != null && !Equals(Entity.CrwExpectedWage, value))
                {
                    Entity.CrwExpectedWage = value;
                    RaisePropertyChanged(() => CrwExpectedWage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity?.CrwId; }
            set
            {
                // ExecuteSave does not write this property; whatever the save returns stays in
                // SaveForCrewDetailResponse.
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwSeniorityDate"/>
        /// </summary>
        public DateTime? CrwSeniorityDate
        {
            get { return Entity?.CrwSeniorityDate; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwSeniorityDate, value))
                {
                    Entity.CrwSeniorityDate = value;
                    RaisePropertyChanged(() => CrwSeniorityDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwSurname"/>
        /// </summary>
        public string CrwSurname
        {
            get { return Entity?.CrwSurname; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwSurname, value))
                {
                    Entity.CrwSurname = value;
                    RaisePropertyChanged(() => CrwSurname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwForeName"/>
        /// </summary>
        public string CrwForeName
        {
            get { return Entity?.CrwForeName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwForeName, value))
                {
                    Entity.CrwForeName = value;
                    RaisePropertyChanged(() => CrwForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.NatId"/>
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
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwEmploymentType"/>
        /// </summary>
        public string CrwEmploymentType
        {
            get { return Entity?.CrwEmploymentType; }
            set
            {
                // SetSupplyType writes here, so its id goes through this setter's guards and dirty
                // marking.
                if (Entity != null && !Equals(Entity.CrwEmploymentType, value))
                {
                    Entity.CrwEmploymentType = value;
                    RaisePropertyChanged(() => CrwEmploymentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwOwnerPool"/>
        /// </summary>
        public string CrwOwnerPool
        {
            get { return Entity?.CrwOwnerPool; }
            set
            {
                // SetCrwOwnerPool writes here through the same guards.
                if (Entity != null && !Equals(Entity.CrwOwnerPool, value))
                {
                    Entity.CrwOwnerPool = value;
                    RaisePropertyChanged(() => CrwOwnerPool);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CplIdRecruiter"/>
        /// </summary>
        public string CplIdRecruiter
        {
            get { return Entity?.CplIdRecruiter; }
            set
            {
                if (Entity != null && !Equals(Entity.CplIdRecruiter, value))
                {
                    Entity.CplIdRecruiter = value;
                    RaisePropertyChanged(() => CplIdRecruiter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwExpectedWageCur"/>
        /// </summary>
        public string CrwExpectedWageCur
        {
            get { return Entity?.CrwExpectedWageCur; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwExpectedWageCur, value))
                {
                    Entity.CrwExpectedWageCur = value;
                    RaisePropertyChanged(() => CrwExpectedWageCur);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrewRank"/>
        /// </summary>
        public CrewRankDetails CrewRank
        {
            get { return Entity != null ? Entity.CrewRank : default(CrewRankDetails); }
            set
            {
                // Uses the CrewRankDetails type's own Equals to decide whether the object differs.
                // Edits made inside the same CrewRankDetails object never pass through this
                // setter, so they raise nothing and mark nothing dirty. RnkId is a separate
                // property and is not updated from here.
                if (Entity != null && !Equals(Entity.CrewRank, value))
                {
                    Entity.CrewRank = value;
                    RaisePropertyChanged(() => CrewRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwEmploymentEntity"/>
        /// </summary>
        public string CrwEmploymentEntity
        {
            get { return Entity?.CrwEmploymentEntity; }
            set
            {
                // SetCrewEmploymentEntity writes here through the same guards.
                if (Entity != null && !Equals(Entity.CrwEmploymentEntity, value))
                {
                    Entity.CrwEmploymentEntity = value;
                    RaisePropertyChanged(() => CrwEmploymentEntity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwCrewSupplyOffice"/>
        /// </summary>
        public string CrwCrewSupplyOffice
        {
            get { return Entity?.CrwCrewSupplyOffice; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwCrewSupplyOffice, value))
                {
                    Entity.CrwCrewSupplyOffice = value;
                    RaisePropertyChanged(() => CrwCrewSupplyOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwGender"/>
        /// </summary>
        public string CrwGender
        {
            get { return Entity?.CrwGender; }
            set
            {
                // Stored as free text; no set of allowed values is checked here.
                if (Entity != null && !Equals(Entity.CrwGender, value))
                {
                    Entity.CrwGender = value;
                    RaisePropertyChanged(() => CrwGender);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwMobileNo"/>
        /// </summary>
        public string CrwMobileNo
        {
            get { return Entity?.CrwMobileNo; }
            set
            {
                // No number format is checked; any differing string is stored.
                if (Entity != null && !Equals(Entity.CrwMobileNo, value))
                {
                    Entity.CrwMobileNo = value;
                    RaisePropertyChanged(() => CrwMobileNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwCrewManagementOff"/>
        /// </summary>
        public string CrwCrewManagementOff
        {
            get { return Entity?.CrwCrewManagementOff; }
            set
            {
                // SetCrwCrewManagementOff writes here through the same guards.
                if (Entity != null && !Equals(Entity.CrwCrewManagementOff, value))
                {
                    Entity.CrwCrewManagementOff = value;
                    RaisePropertyChanged(() => CrwCrewManagementOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.Crw3rdPartyAgent"/>
        /// </summary>
        public string Crw3rdPartyAgent
        {
            get { return Entity?.Crw3rdPartyAgent; }
            set
            {
                if (Entity != null && !Equals(Entity.Crw3rdPartyAgent, value))
                {
                    Entity.Crw3rdPartyAgent = value;
                    RaisePropertyChanged(() => Crw3rdPartyAgent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwOwnerSeafarer"/>
        /// </summary>
        public bool CrwOwnerSeafarer
        {
            // Reads false when no entity is wrapped, which callers cannot tell apart from a stored
            // false.
            get { return Entity != null ? Entity.CrwOwnerSeafarer : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwOwnerSeafarer, value))
                {
                    Entity.CrwOwnerSeafarer = value;
                    RaisePropertyChanged(() => CrwOwnerSeafarer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.RecruiterId"/>
        /// </summary>
        public string RecruiterId
        {
            get { return Entity?.RecruiterId; }
            set
            {
                // RecruiterId and CplIdRecruiter are separate entity fields; setting one leaves
                // the other as it was.
                if (Entity != null && !Equals(Entity.RecruiterId, value))
                {
                    Entity.RecruiterId = value;
                    RaisePropertyChanged(() => RecruiterId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.RecruitmentTrackingMemoNotes"/>
        /// </summary>
        public string RecruitmentTrackingMemoNotes
        {
            get { return Entity?.RecruitmentTrackingMemoNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentTrackingMemoNotes, value))
                {
                    Entity.RecruitmentTrackingMemoNotes = value;
                    RaisePropertyChanged(() => RecruitmentTrackingMemoNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Selections

        /// <summary>
        /// Held only in the view model. Picking an item does not set RnkId or CrewRank, and since
        /// it goes through Set rather than the entity path, it does not call AddConditionalIsDirty.
        /// </summary>
        private BaseScrollItem<SearchCrewRankResponse> _selectedRankItem;
        /// <summary>
        /// The rank picked in the rank list for this crew member.
        /// </summary>
        public BaseScrollItem<SearchCrewRankResponse> SelectedRankItem
        {
            get { return _selectedRankItem; }
            set { Set(() => SelectedRankItem, ref _selectedRankItem, value); }
        }

        #endregion

        #region Personal general tab

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CpdPlanRestrictType"/>
        /// </summary>
        public int? CpdPlanRestrictType
        {
            get { return Entity?.CpdPlanRestrictType; }
            set
            {
                // Any int or null is stored when it differs; no range of restriction types is
                // checked here.
                if (Entity != null && !Equals(Entity.CpdPlanRestrictType, value))
                {
                    Entity.CpdPlanRestrictType = value;
                    RaisePropertyChanged(() => CpdPlanRestrictType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CplIdCmp"/>
        /// </summary>
        public string CplIdCmp
        {
            get { return Entity?.CplIdCmp; }
            set
            {
                if (Entity != null && !Equals(Entity.CplIdCmp, value))
                {
                    Entity.CplIdCmp = value;
                    RaisePropertyChanged(() => CplIdCmp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.RnkId"/>
        /// </summary>
        public string RnkId
        {
            // Holds the rank id as text, apart from CrewRank and SelectedRankItem; nothing in this
            // class keeps the three in step.
            get { return Entity?.RnkId; }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.FltId"/>
        /// </summary>
        public string FltId
        {
            get { return Entity?.FltId; }
            set
            {
                if (Entity != null && !Equals(Entity.FltId, value))
                {
                    Entity.FltId = value;
                    RaisePropertyChanged(() => FltId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwShipManagementOff"/>
        /// </summary>
        public string CrwShipManagementOff
        {
            get { return Entity?.CrwShipManagementOff; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwShipManagementOff, value))
                {
                    Entity.CrwShipManagementOff = value;
                    RaisePropertyChanged(() => CrwShipManagementOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwOwnerStartDate"/>
        /// </summary>
        public DateTime? CrwOwnerStartDate
        {
            get { return Entity?.CrwOwnerStartDate; }
            set
            {
                // Accepts any date or null; nothing here compares it with CrwJoinedDate or
                // CrwSeniorityDate.
                if (Entity != null && !Equals(Entity.CrwOwnerStartDate, value))
                {
                    Entity.CrwOwnerStartDate = value;
                    RaisePropertyChanged(() => CrwOwnerStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwNearAirport"/>
        /// </summary>
        public string CrwNearAirport
        {
            get { return Entity?.CrwNearAirport; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwNearAirport, value))
                {
                    Entity.CrwNearAirport = value;
                    RaisePropertyChanged(() => CrwNearAirport);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwJoinedDate"/>
        /// </summary>
        public DateTime? CrwJoinedDate
        {
            get { return Entity?.CrwJoinedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwJoinedDate, value))
                {
                    Entity.CrwJoinedDate = value;
                    RaisePropertyChanged(() => CrwJoinedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrewRankForPromotion"/>
        /// </summary>
        public CrewRankDetails CrewRankForPromotion
        {
            get { return Entity?.CrewRankForPromotion; }
            set
            {
                // Independent of RnkIdForPromotion: setting the rank object does not change the
                // id, and the reverse holds too.
                if (Entity != null && !Equals(Entity.CrewRankForPromotion, value))
                {
                    Entity.CrewRankForPromotion = value;
                    RaisePropertyChanged(() => CrewRankForPromotion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.RnkIdForPromotion"/>
        /// </summary>
        public string RnkIdForPromotion
        {
            get { return Entity?.RnkIdForPromotion; }
            set
            {
                if (Entity != null && !Equals(Entity.RnkIdForPromotion, value))
                {
                    Entity.RnkIdForPromotion = value;
                    RaisePropertyChanged(() => RnkIdForPromotion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CplIdPlan"/>
        /// </summary>
        public string CplIdPlan
        {
            get { return Entity?.CplIdPlan; }
            set
            {
                if (Entity != null && !Equals(Entity.CplIdPlan, value))
                {
                    Entity.CplIdPlan = value;
                    RaisePropertyChanged(() => CplIdPlan);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.IsRemoveFromPool"/>
        /// </summary>
        public bool IsRemoveFromPool
        {
            // The && stops at a null entity, so the getter reads false instead of throwing.
            get { return (Entity != null && Entity.IsRemoveFromPool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRemoveFromPool, value))
                {
                    Entity.IsRemoveFromPool = value;
                    RaisePropertyChanged(() => IsRemoveFromPool);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwReadyForPromotion"/>
        /// </summary>
        public bool? CrwReadyForPromotion
        {
            get { return Entity?.CrwReadyForPromotion; }
            set
            {
                // Null and false are distinct, so clearing a stored false to null is a change that
                // is stored and marked dirty.
                if (Entity != null && !Equals(Entity.CrwReadyForPromotion, value))
                {
                    Entity.CrwReadyForPromotion = value;
                    RaisePropertyChanged(() => CrwReadyForPromotion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CplId"/>
        /// </summary>
        public string CplId
        {
            get { return Entity?.CplId; }
            set
            {
                // CplId, CplIdCmp, CplIdPlan and CplIdRecruiter are four separate entity fields;
                // setting one never changes another.
                if (Entity != null && !Equals(Entity.CplId, value))
                {
                    Entity.CplId = value;
                    RaisePropertyChanged(() => CplId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.CrwPid"/>
        /// </summary>
        public string CrwPid
        {
            get { return Entity?.CrwPid; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwPid, value))
                {
                    Entity.CrwPid = value;
                    RaisePropertyChanged(() => CrwPid);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Added Members

        /// <summary>
        /// <see cref="CrewPersonalDetailsEntityResponse.Company2"/>: the owner pool's company.
        /// </summary>
        public CompanyDetailsEntity Company2
        {
            // Read-only: there is no setter, and this class raises no change notification for
            // Company2.
            get { return Entity?.Company2; }
        }

        /// <summary>
        /// Lets the screen that holds these details add a rule on one of their properties.
        /// </summary>
        public new void AddPropertyValidation<T>(System.Linq.Expressions.Expression<Func<T>> propertyExpression, Func<string> rule)
        {
            // Re-declared with new to give a public entry point that forwards both arguments
            // unchanged to the base implementation.
            base.AddPropertyValidation(propertyExpression, rule);
        }

        #endregion

        #region Save

        /// <summary>
        /// The answer of the last save: the new crew's id and recruitment tracking id.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewDetailResponse> SaveForCrewDetailResponse { get; private set; }

        /// <summary>
        /// Saves the details through the crewing API's crew detail save.
        /// </summary>
        protected override async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewPersonalDetailsEntityResponse>> ExecuteSave(CrewPersonalDetailsEntityResponse entity, System.Threading.CancellationToken token)
        {
            // The answer is stored before it is checked, so after a failed or null answer the
            // property still describes the latest attempt. The null and true arguments are fixed
            // for every save made from here.
            SaveForCrewDetailResponse = await VMService.DataService.CrewingDataserviceAPI.SaveForCrewDetail(entity, null, true, token);
            // On success the same entity object is returned as the result; a null answer or one
            // with OperationSuccess false gives null.
            return SaveForCrewDetailResponse != null && SaveForCrewDetailResponse.OperationSuccess ? new EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewPersonalDetailsEntityResponse> { OperationSuccess = true, Result = entity } : null;
        }

        #endregion

        #region Setters

        /// <summary>
        /// Each of these four methods forwards one id to a property setter, so the null-entity and
        /// equality guards, change notification and dirty marking all apply; a repeated id does
        /// nothing.
        /// </summary>
        public void SetCrwCrewManagementOff(string officeId) => CrwCrewManagementOff = officeId;

        public void SetSupplyType(string supplyTypeId) => CrwEmploymentType = supplyTypeId;

        public void SetCrewEmploymentEntity(string siteId) => CrwEmploymentEntity = siteId;

        public void SetCrwOwnerPool(string ownerPoolId) => CrwOwnerPool = ownerPoolId;

        #endregion
    }
}
