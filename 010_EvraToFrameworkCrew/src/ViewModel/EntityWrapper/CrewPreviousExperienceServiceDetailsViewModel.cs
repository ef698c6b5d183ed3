/*
 * Lets a user edit a crew member's previous-experience service record and saves it as a crew
 * service detail through the crewing data service. Edits go through properties that read and write
 * the wrapped entity and mark the wrapper dirty. Separate nullable sign-on and sign-off dates
 * drive the validation rules and the inclusive Days count. On save, the record is mapped onto a
 * CrewServiceDetailsEntity: a new one with fixed defaults when PreId is blank, otherwise the one
 * already held in OriginalServiceDetails. The construction path copies the entity's start and end
 * dates into the sign-on and sign-off properties.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class CrewPreviousExperienceServiceDetailsViewModel : BaseEntityWrapper<CrewPreviousExperienceServiceDetails>
    {
        #region variables

        /// <summary>
        /// Target of the save mapping. When PreId is non-blank it must already hold the loaded
        /// service record, because ExecuteSave writes into it without creating one. When PreId is
        /// blank it is replaced with a new instance on every save.
        /// </summary>
        public CrewServiceDetailsEntity OriginalServiceDetails;

        private DateTime? _signonDate;
        private DateTime? _signoffDate;
        /// <summary>
        /// Backing field for Days, an inclusive day count recomputed by UpdateDays and never set
        /// from the entity.
        /// </summary>
        private int _days;
        private bool _isOverlappingRecordsExists;
        private bool _isSaveAddAnother;
        private string _stxId;

        #endregion variables

        #region Properties

        /// <summary>
        /// When true, the overlap message in the sign-on and sign-off rules is suppressed even if
        /// IsoverlappingRecordsExits is set. Neither flag is computed in this class.
        /// </summary>
        public bool IsOneDayOvelapPresent { get; set; }
        public bool IsLeaveLockApplicable { get; set; }

        public DateTime? SignonDate
        {
            get { return _signonDate; }
            set
            {
                // AddIsDirty runs after Set even when the value is unchanged. StxId, by contrast,
                // marks dirty only when Set reports a change.
                Set(() => SignonDate, ref _signonDate, value);
                // Recomputed after Set so Days reflects the new date, including when the date is
                // cleared, which gives 0.
                UpdateDays();
                AddIsDirty();
            }
        }

        public DateTime? SignoffDate
        {
            get { return _signoffDate; }
            set
            {
                // Same sequence as SignonDate: store the value, recompute Days, then mark dirty.
                Set(() => SignoffDate, ref _signoffDate, value);
                UpdateDays();
                AddIsDirty();
            }
        }

        public int Days
        {
            get { return _days; }
            set { Set(() => Days, ref _days, value); }
        }

        public bool IsoverlappingRecordsExits
        {
            get { return _isOverlappingRecordsExists; }
            set { Set(() => IsoverlappingRecordsExits, ref _isOverlappingRecordsExists, value); }
        }
        public bool IsSaveAddAnother
        {
            get { return _isSaveAddAnother; }
            set { Set(() => IsSaveAddAnother, ref _isSaveAddAnother, value); }
        }

        public string StxId
        {
            get { return _stxId; }
            set
            {
                // Set returns true only when the stored value actually changed, so assigning the
                // same id leaves the dirty state alone.
                if (Set(() => StxId, ref _stxId, value))
                    AddConditionalIsDirty();
            }
        }

        #endregion Properties

        /// <summary>
        /// The entity argument is ignored; every successful save shows the same fixed text.
        /// </summary>
        protected override string GetSuccessSaveMessage(CrewPreviousExperienceServiceDetails entity)
        {
            return "Success! These service details have been saved.";
        }
        /// <summary>
        /// Maps this wrapper onto a service-detail entity, sends it to the crewing data service and
        /// reports success by returning the current Entity. The entity parameter itself is not used
        /// for the mapping.
        /// </summary>
        protected override async Task<UpdateResponse<CrewPreviousExperienceServiceDetails>> ExecuteSave(CrewPreviousExperienceServiceDetails entity, CancellationToken token)
        {
            // Mapping reads this wrapper's properties, not the entity argument. It also reassigns
            // OriginalServiceDetails when PreId is blank.
            var newObjectToSave = GetConvertedServiceDetailEntityFromPreviousExperienceEntity();

            var result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceDetail(newObjectToSave, token);

            // Success means a non-null response whose Result is non-blank text. Any other
            // response, including a whitespace-only Result, yields null.
            var resultServiceDetailSave = result != null && !string.IsNullOrWhiteSpace(result.Result);

            if (resultServiceDetailSave)
            {
                return new UpdateResponse<CrewPreviousExperienceServiceDetails>
                {
                    Result = Entity
                };
            }
            else
            {
                // A null response is how this override signals a failed save to its caller.
                return null;
            }
        }

        /// <summary>
        /// Chooses the target entity by PreId, then applies the current values to it.
        /// FillDefaultDetails runs only for a record with no PreId; UpdateDetails runs every time.
        /// </summary>
        private CrewServiceDetailsEntity GetConvertedServiceDetailEntityFromPreviousExperienceEntity()
        {
            if (string.IsNullOrWhiteSpace(PreId))
            {
                OriginalServiceDetails = new CrewServiceDetailsEntity();

                FillDefaultDetails(OriginalServiceDetails);
            }

            UpdateDetails(OriginalServiceDetails);

            return OriginalServiceDetails;
        }

        /// <summary>
        /// Defaults written only when creating a new service record: not cancelled, not active,
        /// fixed status and type ids, and the management and sign-off validation override enabled.
        /// The crew and STX ids are copied only here, on creation.
        /// </summary>
        private void FillDefaultDetails(CrewServiceDetailsEntity entity)
        {
            entity.SetCancelled = false;
            entity.SasId = 2;
            entity.SetActiveStatus = false;
            entity.CsyId = "VSHP00000003";
            entity.IsOverrideValidateManagementAndSignOff = true;

            entity.CrwId = CrwId;
            // StxId is written again in UpdateDetails, so its value at save time always wins.
            entity.StxId = StxId;
        }

        /// <summary>
        /// Copies the editable fields onto the service entity. It uses PreStartDate and PreEndDate,
        /// not the nullable SignonDate and SignoffDate shown in the form.
        /// </summary>
        private void UpdateDetails(CrewServiceDetailsEntity entity)
        {
            entity.SetStartDate = PreStartDate;
            entity.SetEndDate = PreEndDate;
            entity.RnkId = RnkId;
            entity.RnkIdBudgeted = RnkId;
            // Inclusive day count from the date parts only. A start on the 3rd and an end on the
            // 5th of the same month give (5 - 3) + 1 = 3, and equal dates give 1. An end one day
            // before the start gives 0.
            entity.SetSeaDays = (PreEndDate.Date - PreStartDate.Date).Days + 1;
            entity.VesId = VesId;
            entity.SetComment = PreComments;
            entity.StsId = StsId;
            entity.IsOverrideValidateManagementAndSignOff = true;
            // Builds a new CrewRankDetails holding three fields rather than passing the entity's
            // own object. A null CrewRank clears the rank on the service entity.
            entity.CrewRank = CrewRank != null ? new CrewRankDetails
            {
                RnkDescription = CrewRank.RnkDescription,
                RnkId = CrewRank.RnkId,
                RnkShortCode = CrewRank.RnkShortCode
            } : null;
            // Likewise builds a new VesselDetailsEntity from five vessel fields, or null when no
            // vessel is selected.
            entity.Vessel = Vessel != null ? new VesselDetailsEntity
            {
                VesFlag = Vessel.VesFlag,
                VesImonumber = Vessel.VesImonumber,
                VesIntGrossTon = Vessel.VesIntGrossTon,
                VesName = Vessel.VesName,
                VesSumDwt = Vessel.VesSumDwt
            } : null;
            entity.RnkId = RnkId;
            entity.VesId = VesId;
            entity.VtyId = VtyId;
            entity.SetSrvCompanyName = PreCompany;
            // The location field receives the company name as well.
            entity.SetLocation = PreCompany;
            entity.StxId = StxId;
            // Flags the saved service record as previous experience.
            entity.SetPreviousExp = true;
        }
        #region Validation
        /// <summary>
        /// Registers one rule per property. Each rule returns an error message, or an empty string
        /// when the value is valid. Called once from OnInitialised.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => StsId, () =>
            {
                if (string.IsNullOrWhiteSpace(StsId))
                    return "Status cannot be blank.";
                return string.Empty;
            });
            AddPropertyValidation(() => RnkId, () =>
            {
                if (string.IsNullOrWhiteSpace(RnkId))
                    return "Rank cannot be blank.";
                return string.Empty;
            });
            // Checks run in order and the first failure wins: blank, after today, before sign-on,
            // then overlap. Comparisons use .Date, so the time of day is ignored, and "today"
            // comes from the local clock via DateTime.Now.
            AddPropertyValidation(() => SignoffDate, () =>
            {
                if (!SignoffDate.HasValue)
                    return "Sign Off Date cannot be blank.";
                else if (SignoffDate.HasValue && SignoffDate.Value.Date > DateTime.Now.Date)
                    return "Sign Off Date cannot be greater than today's date.";
                else if (SignoffDate.HasValue && SignonDate.HasValue && SignoffDate.Value.Date < SignonDate.Value.Date)
                    return "Sign Off Date should be greater than or equal to Sign On Date.";
                else if (IsoverlappingRecordsExits && !IsOneDayOvelapPresent)
                    return "Date overlaps with another record.";
                // Reaching here means no check failed, so the sign-off date is valid.
                return string.Empty;
            });
            // Mirrors the sign-off rule: blank, after today, after sign-off, then overlap. An
            // ordering error therefore appears on both date fields at once.
            AddPropertyValidation(() => SignonDate, () =>
            {
                if (!SignonDate.HasValue)
                    return "Sign On Date cannot be blank.";
                else if (SignonDate.HasValue && SignonDate.Value.Date > DateTime.Now.Date)
                    return "Sign On Date cannot be greater than today's date.";
                else if (SignonDate.HasValue && SignoffDate.HasValue && SignonDate.Value.Date > SignoffDate.Value.Date)
                    return "Sign On Date should be less than or equal to Sign Off Date.";
                else if (IsoverlappingRecordsExits && !IsOneDayOvelapPresent)
                    return "Date overlaps with another record.";
                // Reaching here means no check failed, so the sign-on date is valid.
                return string.Empty;
            });
            AddPropertyValidation(() => PreCompany, () =>
            {
                if (string.IsNullOrWhiteSpace(PreCompany))
                    return "Company cannot be blank.";
                return string.Empty;
            });
            AddPropertyValidation(() => VesId, () =>
            {
                if (string.IsNullOrWhiteSpace(VesId))
                    return "Vessel cannot be blank.";
                return string.Empty;
            });
        }
        #endregion Validation

        /// <summary>
        /// Uses only the nullable SignonDate and SignoffDate. If either is missing, Days is 0.
        /// Otherwise it counts inclusive days, so sign-on on the 10th and sign-off on the 12th give
        /// 3, and sign-off before sign-on gives 0 or a negative number.
        /// </summary>
        private void UpdateDays()
        {
            if (SignonDate.HasValue && SignoffDate.HasValue)
            {
                Days = (SignoffDate.Value.Date - SignonDate.Value.Date).Days + 1;
            }
            else
            {
                Days = 0;
            }
        }

        #region Model properties

        /// <summary>
        /// Each model property below passes through to Entity. If Entity is null, the getter yields
        /// null or the type's default, and the setter does nothing at all, not even raise a change
        /// notification.
        /// </summary>
        public string PreId
        {
            get { return Entity?.PreId; }
            set
            {
                if (Entity != null)
                {
                    // Only a real change marks the wrapper dirty. The notification is raised
                    // either way while Entity exists.
                    if (!Equals(Entity.PreId, value))
                    {
                        Entity.PreId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreId);
                }
            }
        }
        public string StsId
        {
            get { return Entity?.StsId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.StsId, value))
                    {
                        Entity.StsId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => StsId);
                }
            }
        }
        public string RnkId
        {
            get { return Entity?.RnkId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RnkId, value))
                    {
                        Entity.RnkId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RnkId);
                }
            }
        }
        /// <summary>
        /// Non-nullable, so with no Entity the getter returns default(DateTime) rather than null.
        /// </summary>
        public DateTime PreStartDate
        {
            get { return Entity != null ? Entity.PreStartDate : default(DateTime); }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreStartDate, value))
                    {
                        Entity.PreStartDate = value;
                        AddConditionalIsDirty();
                        // Days is recomputed after the entity is updated, from SignonDate and
                        // SignoffDate rather than from this value.
                        OnPreStartDateChanged();
                    }
                    RaisePropertyChanged(() => PreStartDate);
                }
            }
        }
        public DateTime PreEndDate
        {
            get { return Entity != null ? Entity.PreEndDate : default(DateTime); }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreEndDate, value))
                    {
                        Entity.PreEndDate = value;
                        AddConditionalIsDirty();
                        // Same hook as PreStartDate, called only when the stored end date actually
                        // changed.
                        OnPreEndDateChanged();
                    }
                    RaisePropertyChanged(() => PreEndDate);
                }
            }
        }
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VesId, value))
                    {
                        Entity.VesId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesId);
                }
            }
        }
        public string PreCompany
        {
            get { return Entity?.PreCompany; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreCompany, value))
                    {
                        Entity.PreCompany = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreCompany);
                }
            }
        }
        public string VtyId
        {
            get { return Entity?.VtyId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VtyId, value))
                    {
                        Entity.VtyId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VtyId);
                }
            }
        }
        public string PreComments
        {
            get { return Entity?.PreComments; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreComments, value))
                    {
                        Entity.PreComments = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreComments);
                }
            }
        }
        public string CrwId
        {
            get { return Entity?.CrwId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrwId, value))
                    {
                        Entity.CrwId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrwId);
                }
            }
        }
        /// <summary>
        /// Equals on the vessel object decides whether it changed. That is reference equality
        /// unless VesselDetailsEntity overrides Equals.
        /// </summary>
        public VesselDetailsEntity Vessel
        {
            get { return Entity != null ? Entity.Vessel : null; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.Vessel, value))
                    {
                        Entity.Vessel = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Vessel);
                }
            }
        }
        /// <summary>
        /// Same change test as Vessel, applied to CrewRankDetails.
        /// </summary>
        public CrewRankDetails CrewRank
        {
            get { return Entity != null ? Entity.CrewRank : null; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewRank, value))
                    {
                        Entity.CrewRank = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewRank);
                }
            }
        }
        public string PreImonumber
        {
            get { return Entity?.PreImonumber; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreImonumber, value))
                    {
                        Entity.PreImonumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreImonumber);
                }
            }
        }
        public string PreFlag
        {
            get { return Entity?.PreFlag; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreFlag, value))
                    {
                        Entity.PreFlag = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreFlag);
                }
            }
        }
        /// <summary>
        /// Nullable int. Equals treats two nulls as equal, so setting null twice marks the wrapper
        /// dirty only once.
        /// </summary>
        public int? PreDwt
        {
            get { return Entity?.PreDwt; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreDwt, value))
                    {
                        Entity.PreDwt = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreDwt);
                }
            }
        }
        public string PreVesselName
        {
            get { return Entity?.PreVesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreVesselName, value))
                    {
                        Entity.PreVesselName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreVesselName);
                }
            }
        }
        /// <summary>
        /// Same nullable change test as PreDwt.
        /// </summary>
        public int? PreGt
        {
            get { return Entity?.PreGt; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PreGt, value))
                    {
                        Entity.PreGt = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreGt);
                }
            }
        }

        #endregion

        #region Constructor
        /// <summary><para>Initializes the <c>CrewPreviousExperienceServiceDetailsViewModel</c>.</para></summary>
        public CrewPreviousExperienceServiceDetailsViewModel(CrewPreviousExperienceServiceDetails entity, INavigationContext context)
            : this(entity, context, true)
        {

        }
        /// <summary><para>Initializes the <c>CrewPreviousExperienceServiceDetailsViewModel</c>.</para></summary>
        public CrewPreviousExperienceServiceDetailsViewModel(CrewPreviousExperienceServiceDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Both constructors that pass an entity to the base run the same initialisation. The
            // parameterless one does not, so it registers no rules and computes no Days.
            OnInitialised();
        }
        /// <summary><para>Initializes the <c>CrewPreviousExperienceServiceDetailsViewModel</c> for a new instance of <see cref="CrewPreviousExperienceServiceDetails"/>.</para></summary>
        public CrewPreviousExperienceServiceDetailsViewModel(INavigationContext context)
            : this(context, true)
        {

        }
        /// <summary><para>Initializes the <c>CrewPreviousExperienceServiceDetailsViewModel</c> for a new instance of <see cref="CrewPreviousExperienceServiceDetails"/>.</para></summary>
        public CrewPreviousExperienceServiceDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewPreviousExperienceServiceDetails(), context, true, isStartMarkingDirty, true)
        {
            // The base receives a new empty entity here, so its start and end dates are whatever
            // CrewPreviousExperienceServiceDetails starts with.
            OnInitialised();
        }
        /// <summary><para>Initializes the <c>CrewPreviousExperienceServiceDetailsViewModel</c> for deserialise.</para></summary>
        /// <remarks>
        /// The <c>VMService</c> and <c>Context</c> need to be set after creation.
        /// </remarks>
        public CrewPreviousExperienceServiceDetailsViewModel()
        {

        }

        /// <summary>
        /// Order matters. Days is computed first while both nullable dates are still unset, giving
        /// 0. The rules are then registered before the dates are assigned, so those assignments run
        /// with validation in place.
        /// </summary>
        private void OnInitialised()
        {
            UpdateDays();
            CreateValidationRules();
            // Copies the entity dates into the editable nullable dates. Because PreStartDate is
            // non-nullable, SignonDate always ends up with a value here. Each setter also
            // recomputes Days and calls AddIsDirty.
            SignonDate = PreStartDate;
            SignoffDate = PreEndDate;
        }
        #endregion Constructor
        /// <summary>
        /// Runs after PreEndDate has changed on the entity.
        /// </summary>
        private void OnPreEndDateChanged()
        {
            UpdateDays();
        }

        /// <summary>
        /// Runs after PreStartDate has changed on the entity.
        /// </summary>
        private void OnPreStartDateChanged()
        {
            UpdateDays();
        }
    }
}
