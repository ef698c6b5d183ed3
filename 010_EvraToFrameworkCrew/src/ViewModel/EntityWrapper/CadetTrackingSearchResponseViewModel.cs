/*
 * Wraps one cadet tracking search result for display in a bound grid. Most properties read and
 * write through to the wrapped entity: they return defaults when there is no entity, and call
 * AddConditionalIsDirty only when a value actually changes. The remaining properties are view-only
 * state kept in fields. OnInitialised fills three derived values (full name, coverage text,
 * employment icon) once, right after the base constructor runs. Two lazily built commands then
 * load availability and planning previews on demand, each bracketing its service call with
 * AddIsBusy/RemoveIsBusy and ignoring cancellation. Cleanup drops those loaded children and
 * commands before handing over to the base.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Properties backed by private fields and Set are display state that is never copied into the
    /// entity, so changing them notifies bindings but does not call AddConditionalIsDirty.
    /// </summary>
    public class CadetTrackingSearchResponseViewModel : BaseEntityWrapper<CadetTrackingSearchResponse>
    {

        /// <summary>
        /// Nothing in this class assigns the serial number; it only holds a value given to it from
        /// outside.
        /// </summary>
        private int _serialNumber;
        public int SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                Set(() => SerialNumber, ref _serialNumber, value);
            }
        }

        /// <summary>
        /// Filled once by SetCrewFullName during initialisation, in the form "Last, First".
        /// </summary>
        private String _crewFullName;
        public String CrewFullName
        {
            get { return _crewFullName; }
            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        /// <summary>
        /// Stays null unless both CMSCoverage and IsCMSNextRank had values when SetCmsCoverageText
        /// ran.
        /// </summary>
        private String _cmsCoverageText;
        public String CmsCoverageText
        {
            get { return _cmsCoverageText; }
            set
            {
                Set(() => CmsCoverageText, ref _cmsCoverageText, value);
            }
        }

        /// <summary>
        /// Null until GetAvailabilityDetails gets a result. A non-null value is what stops that
        /// method from fetching again.
        /// </summary>
        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityData;
        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityData
        {
            get { return _crewAvailabilityData; }
            set { Set(() => CrewAvailabilityData, ref _crewAvailabilityData, value); }
        }

        /// <summary>
        /// Replaced by a new collection on every run of GetPlanningStatus, so bindings see a
        /// property change rather than changes inside the old collection.
        /// </summary>
        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewPlanningPreviewList;
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewPlanningPreviewList
        {
            get { return _crewPlanningPreviewList; }
            set { Set(() => CrewPlanningPreviewList, ref _crewPlanningPreviewList, value); }
        }

        /// <summary>
        /// Three cases, checked in order. If IsReadyForSea is true the result is "Yes". Otherwise,
        /// if ReadyForSeaDaysLeft is 12, the result is "12 D". If neither applies it is null, not
        /// the empty string that the date properties below return.
        /// </summary>
        public String ReadyForSeaExportValue => IsReadyForSea ? "Yes" : ReadyForSeaDaysLeft.HasValue ? ReadyForSeaDaysLeft.Value.ToString() + " D" : null;

        /// <summary>
        /// Each formatted date drops the time part through .Date before applying
        /// Constants.ApplicationDateFormat, and gives String.Empty when there is no value. These
        /// are recomputed on every read, but no change notification is raised for them when the
        /// source date is set.
        /// </summary>
        public String FormattedLastContactedDate => LastContactedDate.HasValue ? LastContactedDate.Value.Date.ToString(Constants.ApplicationDateFormat) : String.Empty;

        public String FormattedEstimatedProgramEndDate => EstimatedProgramEndDate.HasValue ? EstimatedProgramEndDate.Value.Date.ToString(Constants.ApplicationDateFormat) : String.Empty;

        public String FormattedEducationStartDate => EducationStartDate.HasValue ? EducationStartDate.Value.Date.ToString(Constants.ApplicationDateFormat) : String.Empty;

        public String FormattedGraduationDate => GraduationDate.HasValue ? GraduationDate.Value.Date.ToString(Constants.ApplicationDateFormat) : String.Empty;

        public String FormattedProgramStartDate => ProgramStartDate.HasValue ? ProgramStartDate.Value.Date.ToString(Constants.ApplicationDateFormat) : String.Empty;

        public String FormattedProgramEndDate => ProgramEndDate.HasValue ? ProgramEndDate.Value.Date.ToString(Constants.ApplicationDateFormat) : String.Empty;

        /// <summary>
        /// Stays null when CRWEmploymentType matches none of the three keys tested in
        /// SetCrewSupplyType.
        /// </summary>
        private string _employementIcon;
        public string EmployementIcon
        {
            get { return _employementIcon; }
            set { Set(() => EmployementIcon, ref _employementIcon, value); }
        }

        /// <summary>
        /// Every branch of SetCrewSupplyType that matches sets KPI.Red; with no match the field
        /// keeps the default value of KPI.
        /// </summary>
        private KPI _employmentIconColor;
        public KPI EmploymentIconColor
        {
            get { return _employmentIconColor; }
            set { Set(() => EmploymentIconColor, ref _employmentIconColor, value); }
        }

        /// <summary>
        /// Set together with EmployementIcon from the same EmploymentIcons member, so icon and
        /// tooltip text always come from one enum value.
        /// </summary>
        private string _employementIconDescription;
        public string EmployementIconDescription
        {
            get { return _employementIconDescription; }
            set { Set(() => EmployementIconDescription, ref _employementIconDescription, value); }
        }

        /// <summary>
        /// Built on first read and then reused through the null-coalescing assignment. After
        /// Cleanup sets the field to null, the next read builds a new command.
        /// </summary>
        private RelayCommand _getCrewAvailabilityDetailsCommand;
        public RelayCommand GetCrewAvailabilityDetailsCommand
        {
            get
            {
                return _getCrewAvailabilityDetailsCommand ??
                       (_getCrewAvailabilityDetailsCommand = new RelayCommand(GetAvailabilityDetails));
            }
        }

        /// <summary>
        /// The bound command parameter supplies the crew id, and GetPlanningStatus uses that
        /// argument rather than this row's CrewId.
        /// </summary>
        private RelayCommand<string> _getPlanningStatusCommand;
        public RelayCommand<string> GetPlanningStatusCommand
        {
            get
            {
                return _getPlanningStatusCommand ??
                       (_getPlanningStatusCommand = new RelayCommand<string>(GetPlanningStatus));
            }
        }

        /// <summary>
        /// CrewLastName "X" with CrewFirstName "Y" gives "X, Y". A blank or whitespace last name
        /// gives an empty string even when a first name exists. A null first name concatenates as
        /// empty, giving "X, ".
        /// </summary>
        private void SetCrewFullName() => CrewFullName = string.IsNullOrWhiteSpace(CrewLastName) ? string.Empty : CrewLastName + ", " + CrewFirstName;

        /// <summary>
        /// Needs both values. With IsCMSNextRank true and CMSCoverage 85.50 the text is "85.50",
        /// formatted by decimal.ToString, followed by "%". With IsCMSNextRank false it is "N/A". If
        /// either value is missing, CmsCoverageText is left unchanged.
        /// </summary>
        private void SetCmsCoverageText()
        {
            if (CMSCoverage.HasValue && IsCMSNextRank.HasValue)
            {
                CmsCoverageText = IsCMSNextRank.GetValueOrDefault() ? CMSCoverage.ToString() + "%" : "N/A";
            }
        }

        /// <summary>
        /// Compares the entity's employment type string with each CrewEmploymentType key using
        /// ordinal, case-sensitive string equality. The first match picks an EmploymentIcons member
        /// whose key becomes the icon and whose description becomes the text. No match assigns
        /// nothing.
        /// </summary>
        private void SetCrewSupplyType()
        {
            if (CRWEmploymentType == CrewEmploymentType.DirectHire.GetKeyValue())
            {
                EmployementIcon = EmploymentIcons.Contract.GetKeyValue();
                EmployementIconDescription = EmploymentIcons.Contract.GetDescription();
                EmploymentIconColor = KPI.Red;
            }
            else if(CRWEmploymentType == CrewEmploymentType.CMOperated.GetKeyValue())
            {
                EmployementIcon = EmploymentIcons.Direct.GetKeyValue();
                EmployementIconDescription = EmploymentIcons.Direct.GetDescription();
                EmploymentIconColor = KPI.Red;
            }
            else if (CRWEmploymentType == CrewEmploymentType.Both.GetKeyValue())
            {
                EmployementIcon = EmploymentIcons.Both.GetKeyValue();
                EmployementIconDescription = EmploymentIcons.Both.GetDescription();
                EmploymentIconColor = KPI.Red;
            }
        }

        /// <summary>
        /// Command handler for GetCrewAvailabilityDetailsCommand; it loads the crew's first
        /// availability by this row's CrewId and wraps it in a view model.
        /// </summary>
        private async void GetAvailabilityDetails()
        {
            // Already loaded, so running the command again reuses the cached view model instead of
            // calling the service.
            if (CrewAvailabilityData != null) return;

            // Balanced by RemoveIsBusy in the finally block, so the busy state is released whether
            // the call completes, is cancelled or throws.
            AddIsBusy();
            CrewAvailabilityNotificationMain availabilityData = null;
            try
            {
                // The token comes from GetCurrentCancellationToken. Cancellation shows up as
                // OperationCanceledException, which is caught and leaves availabilityData null.
                availabilityData = await VMService.DataService.CrewingDataserviceAPI.GetCrewFirstAvailability(CrewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The result is wrapped with this row's NavigationContext, and false is passed as the
            // third argument.
            if (availabilityData != null)
            {
                CrewAvailabilityData = new CrewAvailabilityNotificationMainViewModel(availabilityData, NavigationContext, false);
            }
            else
            {
                // A null or cancelled result leaves the property null, so the guard above lets a
                // later run of the command try again.
                CrewAvailabilityData = null;
            }
        }

        /// <summary>
        /// Handler for GetPlanningStatusCommand. Unlike GetAvailabilityDetails it has no cache
        /// guard, so every run calls the service again for the given crew id.
        /// </summary>
        private async void GetPlanningStatus(string crewId)
        {
            // Swapping in an empty collection before the await clears the previous rows from the
            // view while the new data loads.
            CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>();

            List<CrewPlanningPreview> data = null;

            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPlanningDetailsByCrewId(crewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Decrements the busy state on every exit path, as in GetAvailabilityDetails.
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // Each preview becomes a CrewPlanningPreviewViewModel that shares this row's
                // NavigationContext. ToList materialises the whole projection before the
                // collection is built.
                CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(
                    data.Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext, false))
                        .ToList());
            }
            else
            {
                // Reached on a null, empty or cancelled result. The null-conditional call covers
                // the case where Cleanup nulled the field while the await was pending.
                CrewPlanningPreviewList?.Reset();
            }

        }

        /// <summary>
        /// Releases what the commands loaded. It writes the backing fields directly, so no
        /// property-changed notifications are raised during teardown.
        /// </summary>
        public override void Cleanup()
        {
            // The preview list is cleared before it is dropped, so anything still bound to it sees
            // it empty.
            if (_crewPlanningPreviewList != null)
            {
                _crewPlanningPreviewList.Clear();
                _crewPlanningPreviewList = null;
            }

            if (_crewAvailabilityData != null)
            {
                // The child availability view model gets its own Cleanup before the reference is
                // released.
                _crewAvailabilityData.Cleanup();
                _crewAvailabilityData = null;
            }

            _getCrewAvailabilityDetailsCommand = null;
            _getPlanningStatusCommand = null;

            // The base cleanup runs last, after this class has released its own children.
            base.Cleanup();
        }


        /// <summary>
        /// Same pattern as every entity-forwarding property below. The getter returns 0 (or null)
        /// without an entity; the setter ignores writes without one. Only a real change writes to
        /// Entity and calls AddConditionalIsDirty, yet RaisePropertyChanged fires on every accepted
        /// set, even an equal one.
        /// </summary>
        public int AttachmentCount
        {
            get { return Entity != null ? Entity.AttachmentCount : 0; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => AttachmentCount);
            }
        }

        public int MemoCount
        {
            get { return Entity != null ? Entity.MemoCount : 0; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.MemoCount, value))
                {
                    Entity.MemoCount = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => MemoCount);
            }
        }

        public String MemoDesc
        {
            get { return Entity != null ? Entity.MemoDesc : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.MemoDesc, value))
                {
                    Entity.MemoDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => MemoDesc);
            }
        }

        /// <summary>
        /// GetAvailabilityDetails reads this value when it calls the service. The GetPlanningStatus
        /// command takes its id from the command parameter instead.
        /// </summary>
        public String CrewId
        {
            get { return Entity != null ? Entity.CrewId : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewId);
            }
        }

        public String CdtId
        {
            get { return Entity != null ? Entity.CdtId : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CdtId, value))
                {
                    Entity.CdtId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CdtId);
            }
        }

        public String CrewPCN
        {
            get { return Entity != null ? Entity.CrewPCN : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewPCN, value))
                {
                    Entity.CrewPCN = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewPCN);
            }
        }

        /// <summary>
        /// Setting this after construction does not rebuild CrewFullName, which only
        /// SetCrewFullName assigns.
        /// </summary>
        public String CrewFirstName
        {
            get { return Entity != null ? Entity.CrewFirstName : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewFirstName);
            }
        }

        /// <summary>
        /// The value that SetCrewFullName checks for blankness. Like CrewFirstName, a later change
        /// leaves CrewFullName untouched.
        /// </summary>
        public String CrewLastName
        {
            get { return Entity != null ? Entity.CrewLastName : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewLastName);
            }
        }

        public String NationalityId
        {
            get { return Entity != null ? Entity.NationalityId : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => NationalityId);
            }
        }

        public String Nationality
        {
            get { return Entity != null ? Entity.Nationality : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => Nationality);
            }
        }

        public String CrewPersonalRankDesc
        {
            get { return Entity != null ? Entity.CrewPersonalRankDesc : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewPersonalRankDesc, value))
                {
                    Entity.CrewPersonalRankDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewPersonalRankDesc);
            }
        }

        public String CrewPersonalRankShortCode
        {
            get { return Entity != null ? Entity.CrewPersonalRankShortCode : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewPersonalRankShortCode, value))
                {
                    Entity.CrewPersonalRankShortCode = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewPersonalRankShortCode);
            }
        }

        public String Gender
        {
            get { return Entity != null ? Entity.Gender : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.Gender, value))
                {
                    Entity.Gender = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => Gender);
            }
        }

        public String CrewStatus
        {
            get { return Entity != null ? Entity.CrewStatus : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewStatus, value))
                {
                    Entity.CrewStatus = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewStatus);
            }
        }

        public String CrewSubStatusShortCode
        {
            get { return Entity != null ? Entity.CrewSubStatusShortCode : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewSubStatusShortCode, value))
                {
                    Entity.CrewSubStatusShortCode = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewSubStatusShortCode);
            }
        }

        public String CrewSubStatusDesc
        {
            get { return Entity != null ? Entity.CrewSubStatusDesc : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CrewSubStatusDesc, value))
                {
                    Entity.CrewSubStatusDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CrewSubStatusDesc);
            }
        }

        public String VesselGenTypeDesc
        {
            get { return Entity != null ? Entity.VesselGenTypeDesc : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.VesselGenTypeDesc, value))
                {
                    Entity.VesselGenTypeDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => VesselGenTypeDesc);
            }
        }

        /// <summary>
        /// default(DateTime?) is null, so with no entity the getter reports no date and
        /// FormattedProgramStartDate gives an empty string.
        /// </summary>
        public DateTime? ProgramStartDate
        {
            get { return Entity != null ? Entity.ProgramStartDate : default(DateTime?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.ProgramStartDate, value))
                {
                    Entity.ProgramStartDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => ProgramStartDate);
            }
        }

        public DateTime? ProgramEndDate
        {
            get { return Entity != null ? Entity.ProgramEndDate : default(DateTime?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.ProgramEndDate, value))
                {
                    Entity.ProgramEndDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => ProgramEndDate);
            }
        }

        public DateTime? EstimatedProgramEndDate
        {
            get { return Entity != null ? Entity.EstimatedProgramEndDate : default(DateTime?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.EstimatedProgramEndDate, value))
                {
                    Entity.EstimatedProgramEndDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => EstimatedProgramEndDate);
            }
        }

        public String ProgramName
        {
            get { return Entity != null ? Entity.ProgramName : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.ProgramName, value))
                {
                    Entity.ProgramName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => ProgramName);
            }
        }

        public String ProgramStudyStage
        {
            get { return Entity != null ? Entity.ProgramStudyStage : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.ProgramStudyStage, value))
                {
                    Entity.ProgramStudyStage = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => ProgramStudyStage);
            }
        }

        public String BatchDesc
        {
            get { return Entity != null ? Entity.BatchDesc : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.BatchDesc, value))
                {
                    Entity.BatchDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => BatchDesc);
            }
        }

        /// <summary>
        /// Read once by SetCmsCoverageText during initialisation. Setting it later does not refresh
        /// CmsCoverageText.
        /// </summary>
        public decimal? CMSCoverage
        {
            get { return Entity != null ? Entity.CMSCoverage : default(decimal?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CMSCoverage, value))
                {
                    Entity.CMSCoverage = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CMSCoverage);
            }
        }

        /// <summary>
        /// Nullable: SetCmsCoverageText only formats the coverage when this has a value, and shows
        /// "N/A" when it is false.
        /// </summary>
        public Boolean? IsCMSNextRank
        {
            get { return Entity != null ? Entity.IsCMSNextRank : default(Boolean?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.IsCMSNextRank, value))
                {
                    Entity.IsCMSNextRank = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsCMSNextRank);
            }
        }

        public String PlanningCellDesc
        {
            get { return Entity != null ? Entity.PlanningCellDesc : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.PlanningCellDesc, value))
                {
                    Entity.PlanningCellDesc = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => PlanningCellDesc);
            }
        }

        public Int32? SeaTimeExperienceInMonth
        {
            get { return Entity != null ? Entity.SeaTimeExperienceInMonth : default(Int32?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.SeaTimeExperienceInMonth, value))
                {
                    Entity.SeaTimeExperienceInMonth = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => SeaTimeExperienceInMonth);
            }
        }

        public Boolean IsCOCAvailable
        {
            get { return Entity != null ? Entity.IsCOCAvailable : default(Boolean); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.IsCOCAvailable, value))
                {
                    Entity.IsCOCAvailable = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsCOCAvailable);
            }
        }

        /// <summary>
        /// Holds a String, not a Boolean, and is compared with object.Equals like the other
        /// strings.
        /// </summary>
        public String IsLastInterviewSuccess
        {
            get { return Entity != null ? Entity.IsLastInterviewSuccess : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.IsLastInterviewSuccess, value))
                {
                    Entity.IsLastInterviewSuccess = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsLastInterviewSuccess);
            }
        }

        public Boolean IsToseApplied
        {
            get { return Entity != null ? Entity.IsToseApplied : default(Boolean); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.IsToseApplied, value))
                {
                    Entity.IsToseApplied = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsToseApplied);
            }
        }

        public String DepartmentId
        {
            get { return Entity != null ? Entity.DepartmentId : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.DepartmentId, value))
                {
                    Entity.DepartmentId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => DepartmentId);
            }
        }

        public String DepartmentName
        {
            get { return Entity != null ? Entity.DepartmentName : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => DepartmentName);
            }
        }

        public String AvailabilityId
        {
            get { return Entity != null ? Entity.AvailabilityId : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.AvailabilityId, value))
                {
                    Entity.AvailabilityId = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => AvailabilityId);
            }
        }

        public DateTime? AvailabilityFromDate
        {
            get { return Entity != null ? Entity.AvailabilityFromDate : default(DateTime?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.AvailabilityFromDate, value))
                {
                    Entity.AvailabilityFromDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => AvailabilityFromDate);
            }
        }

        public Boolean IsEstimated
        {
            get { return Entity != null ? Entity.IsEstimated : default(Boolean); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.IsEstimated, value))
                {
                    Entity.IsEstimated = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsEstimated);
            }
        }

        public Int32 NumberOfRecordsPlanned
        {
            get { return Entity != null ? Entity.NumberOfRecordsPlanned : default(Int32); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.NumberOfRecordsPlanned, value))
                {
                    Entity.NumberOfRecordsPlanned = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => NumberOfRecordsPlanned);
            }
        }

        public String PlannedVesselName
        {
            get { return Entity != null ? Entity.PlannedVesselName : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.PlannedVesselName, value))
                {
                    Entity.PlannedVesselName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => PlannedVesselName);
            }
        }

        public DateTime? PlannedStartDate
        {
            get { return Entity != null ? Entity.PlannedStartDate : default(DateTime?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.PlannedStartDate, value))
                {
                    Entity.PlannedStartDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => PlannedStartDate);
            }
        }

        public String OnboardVesselName
        {
            get { return Entity != null ? Entity.OnboardVesselName : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.OnboardVesselName, value))
                {
                    Entity.OnboardVesselName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => OnboardVesselName);
            }
        }

        /// <summary>
        /// Used by ReadyForSeaExportValue only when IsReadyForSea is false. Changing it raises no
        /// notification for that export value.
        /// </summary>
        public Int32? ReadyForSeaDaysLeft
        {
            get { return Entity != null ? Entity.ReadyForSeaDaysLeft : default(Int32?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.ReadyForSeaDaysLeft, value))
                {
                    Entity.ReadyForSeaDaysLeft = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => ReadyForSeaDaysLeft);
            }
        }

        /// <summary>
        /// When true, ReadyForSeaExportValue is "Yes" whatever ReadyForSeaDaysLeft holds.
        /// </summary>
        public Boolean IsReadyForSea
        {
            get { return Entity != null ? Entity.IsReadyForSea : default(Boolean); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.IsReadyForSea, value))
                {
                    Entity.IsReadyForSea = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => IsReadyForSea);
            }
        }

        public DateTime? LastContactedDate
        {
            get { return Entity != null ? Entity.LastContactedDate : default(DateTime?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.LastContactedDate, value))
                {
                    Entity.LastContactedDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => LastContactedDate);
            }
        }

        /// <summary>
        /// Compared against the CrewEmploymentType keys only during initialisation. Setting it
        /// later does not change the icon, its description or its color.
        /// </summary>
        public String CRWEmploymentType
        {
            get { return Entity != null ? Entity.CRWEmploymentType : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CRWEmploymentType, value))
                {
                    Entity.CRWEmploymentType = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CRWEmploymentType);
            }
        }

        public String InstituteName
        {
            get { return Entity != null ? Entity.InstituteName : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.InstituteName, value))
                {
                    Entity.InstituteName = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => InstituteName);
            }
        }

        public Int32? ContractCount
        {
            get { return Entity != null ? Entity.ContractCount : default(Int32?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.ContractCount, value))
                {
                    Entity.ContractCount = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => ContractCount);
            }
        }

        public decimal? StudyLengthYears
        {
            get { return Entity != null ? Entity.StudyLengthYears : default(decimal?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.StudyLengthYears, value))
                {
                    Entity.StudyLengthYears = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => StudyLengthYears);
            }
        }

        public String CadetProgramNotes
        {
            get { return Entity != null ? Entity.CadetProgramNotes : null; }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.CadetProgramNotes, value))
                {
                    Entity.CadetProgramNotes = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => CadetProgramNotes);
            }
        }

        public DateTime? EducationStartDate
        {
            get { return Entity != null ? Entity.EducationStartDate : default(DateTime?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.EducationStartDate, value))
                {
                    Entity.EducationStartDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => EducationStartDate);
            }
        }

        public DateTime? GraduationDate
        {
            get { return Entity != null ? Entity.GraduationDate : default(DateTime?); }
            set
            {
                if (Entity == null) return;

                if (!object.Equals(Entity.GraduationDate, value))
                {
                    Entity.GraduationDate = value;
                    AddConditionalIsDirty();
                }
                RaisePropertyChanged(() => GraduationDate);
            }
        }


        /// <summary>
        /// The two-argument form passes isStartMarkingDirty as true. The supplied entity is handed
        /// to the base with false as its third argument.
        /// </summary>
        public CadetTrackingSearchResponseViewModel(CadetTrackingSearchResponse entity, INavigationContext context) : this(entity, context, true) { }
        public CadetTrackingSearchResponseViewModel(CadetTrackingSearchResponse entity, INavigationContext context, Boolean isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        public CadetTrackingSearchResponseViewModel(INavigationContext context) : this(context, true) { }
        /// <summary>
        /// Builds a new empty CadetTrackingSearchResponse and passes true as the base's third
        /// argument, where the entity overload passes false. OnInitialised then sees a null last
        /// name, so CrewFullName is empty and CmsCoverageText stays null.
        /// </summary>
        public CadetTrackingSearchResponseViewModel(INavigationContext context, Boolean isStartMarkingDirty) : base(new CadetTrackingSearchResponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Skips OnInitialised, so CrewFullName, CmsCoverageText and the employment icon fields
        /// keep their defaults until set directly.
        /// </summary>
        public CadetTrackingSearchResponseViewModel() { }

        /// <summary>
        /// Must run after the base constructor, because the three setters read the entity through
        /// the forwarding getters. They do not depend on one another, so their order does not
        /// matter.
        /// </summary>
        private void OnInitialised()
        {
            SetCrewFullName();
            SetCmsCoverageText();
            SetCrewSupplyType();
        }
    }
}
