/*
 * Backs the add and edit form for one crew member's medical history record. On construction it
 * loads ten lookup sources in parallel and reads the save permission. It then either fetches the
 * existing record by id or builds a new one with defaults, and wraps the result in
 * CrewMedicalHistoryMainViewModel. Two navigation callbacks let the user link a service period and
 * then a hazocc incident inside that period, which updates the record and the link labels. Saving
 * validates the record and saves it through its view model. On the SaveExecuted success event,
 * pending attachments are saved against the record's id and the change is broadcast through the
 * Messenger, keyed by the navigation context id.
 */
#region References
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Resource.Helpers;
using DtoTypes = EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes;
#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Other
{
    /// <summary>
    /// One instance serves one form in one navigation context. Cleanup must run when the form
    /// closes so the Messenger registration and the event handlers on the record view model are
    /// released.
    /// </summary>
    public class AddEditMedicalHistoryViewModel : BaseNavigationViewModel
    {
        #region Properties And Fields
        /// <summary>
        /// Passed to CrewMedicalHistoryMain.SetIsForcedMedical after the record is loaded or
        /// created. Nothing else here reads it.
        /// </summary>
        private bool _isForcedMedicalDisplay;

        /// <summary>
        /// Set to false after a successful save and on cancel. Nothing in this class sets it to
        /// true.
        /// </summary>
        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// Ordered with preferred countries first by SortByPreferredCountries. Its first entry
        /// becomes the CountryId of a new record, so it has to be loaded before GetNewEntity runs.
        /// </summary>
        private List<Lookup> _countryList;
        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        /// <summary>
        /// Sorted by Description. It stays null when the service returns nothing, and then a new
        /// record gets no default event type.
        /// </summary>
        private List<Lookup> _medicalEventTypesList;
        public List<Lookup> MedicalEventTypesList
        {
            get { return _medicalEventTypesList; }
            set { Set(() => MedicalEventTypesList, ref _medicalEventTypesList, value); }
        }

        private List<TableAttribute> _classificationList;
        public List<TableAttribute> ClassificationList
        {
            get { return _classificationList; }
            set { Set(() => ClassificationList, ref _classificationList, value); }
        }

        private List<TableAttribute> _statusList;
        public List<TableAttribute> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        private List<TableAttribute> _disabilitiesList;
        public List<TableAttribute> DisabilitiesList
        {
            get { return _disabilitiesList; }
            set { Set(() => DisabilitiesList, ref _disabilitiesList, value); }
        }

        private List<TableAttribute> _piStatusList;
        public List<TableAttribute> PIStatusList
        {
            get { return _piStatusList; }
            set { Set(() => PIStatusList, ref _piStatusList, value); }
        }

        /// <summary>
        /// Null until GetMedicalHistoryData finishes. CanSave checks for null, but
        /// ShowCrewHazoccRecords and both link callbacks use it directly, so they expect loading to
        /// be complete.
        /// </summary>
        private CrewMedicalHistoryMainViewModel _crewMedicalHistoryMain;
        public CrewMedicalHistoryMainViewModel CrewMedicalHistoryMain
        {
            get { return _crewMedicalHistoryMain; }
            set { Set(() => CrewMedicalHistoryMain, ref _crewMedicalHistoryMain, value); }
        }

        /// <summary>
        /// Null or whitespace means a new record: the fetch is skipped, attachments are offered,
        /// and defaults come from GetNewEntity.
        /// </summary>
        private string _medicalId;
        private string _crewId;

        /// <summary>
        /// True when either of two Crew security keys grants permission. It is set after the
        /// lookups load and is one of the three conditions checked in CanSave.
        /// </summary>
        private bool _isSaveAllow;
        public bool IsSaveAllow
        {
            get { return _isSaveAllow; }
            set { Set(() => IsSaveAllow, ref _isSaveAllow, value); }
        }

        private bool _canViewMedicalHistory;
        public bool CanViewMedicalHistory
        {
            get { return _canViewMedicalHistory; }
            set { Set(() => CanViewMedicalHistory, ref _canViewMedicalHistory, value); }
        }

        /// <summary>
        /// Becomes true once the record has a ServiceId, because the hazocc picker is bounded by
        /// that service's start and end dates.
        /// </summary>
        private bool _canLinkHazocc;
        public bool CanLinkHazocc
        {
            get { return _canLinkHazocc; }
            set { Set(() => CanLinkHazocc, ref _canLinkHazocc, value); }
        }

        /// <summary>
        /// Copy of IncManReport.ImrIncDate for the linked incident. It is set on load when both
        /// ImrId and the report are present, and again when an incident is picked.
        /// </summary>
        private DateTime? _hazoccIncidentDate;
        public DateTime? HazoccIncidentDate
        {
            get { return _hazoccIncidentDate; }
            set { Set(() => HazoccIncidentDate, ref _hazoccIncidentDate, value); }
        }

        /// <summary>
        /// On load, the record's nullable MedicalClaimStatus is matched against BitValue in this
        /// list to pick the selected entry.
        /// </summary>
        private List<TableAttribute> _medicalClaimStatusList;
        public List<TableAttribute> MedicalClaimStatusList
        {
            get { return _medicalClaimStatusList; }
            set { Set(() => MedicalClaimStatusList, ref _medicalClaimStatusList, value); }
        }

        /// <summary>
        /// On load, the record's nullable MedicalClaimMade is matched against BitValue in this list
        /// to pick the selected entry.
        /// </summary>
        private List<TableAttribute> _medicalClaimMadeList;
        public List<TableAttribute> MedicalClaimMadeList
        {
            get { return _medicalClaimMadeList; }
            set { Set(() => MedicalClaimMadeList, ref _medicalClaimMadeList, value); }
        }

        /// <summary>
        /// True only in add mode, that is, when _medicalId is null or whitespace at construction.
        /// </summary>
        private bool _canShowAttachment;
        public bool CanShowAttachment
        {
            get { return _canShowAttachment; }
            set { Set(() => CanShowAttachment, ref _canShowAttachment, value); }
        }

        /// <summary>
        /// OnAttchmentAdded switches this between "Add Attachment" and "Edit Attachment (n)".
        /// </summary>
        private string _addAttachmentContent = "Add Attachment";
        public string AddAttachmentContent
        {
            get { return _addAttachmentContent; }
            set { Set(() => AddAttachmentContent, ref _addAttachmentContent, value); }
        }

        private List<TableAttribute> _workStatusList;
        public List<TableAttribute> WorkStatusList
        {
            get { return _workStatusList; }
            set { Set(() => WorkStatusList, ref _workStatusList, value); }
        }

        /// <summary>
        /// The four hazocc lookups are filled together from one service call in GetDropdownData,
        /// split by LookupCode.
        /// </summary>
        private List<Lookup> _accidentDutyLookup;
        public List<Lookup> AccidentDutyLookup
        {
            get { return _accidentDutyLookup; }
            set { Set(() => AccidentDutyLookup, ref _accidentDutyLookup, value); }
        }

        private List<Lookup> _injuryTypeLookup;
        public List<Lookup> InjuryTypeLookup
        {
            get { return _injuryTypeLookup; }
            set { Set(() => InjuryTypeLookup, ref _injuryTypeLookup, value); }
        }

        private List<Lookup> _accidentTypeLookup;
        public List<Lookup> AccidentTypeLookup
        {
            get { return _accidentTypeLookup; }
            set { Set(() => AccidentTypeLookup, ref _accidentTypeLookup, value); }
        }

        private List<Lookup> _bodyAreasLookup;
        public List<Lookup> BodyAreasLookup
        {
            get { return _bodyAreasLookup; }
            set { Set(() => BodyAreasLookup, ref _bodyAreasLookup, value); }
        }

        /// <summary>
        /// Created on the first AddAttachment and reused afterwards. Its ids point at the crew
        /// member until SaveCrewMedicalHistoryAttachmentsDetails points each attachment at the
        /// saved record.
        /// </summary>
        private AttachmentParameter _attachmentParameter = null;

        /// <summary>
        /// Either "vessel - start - end", with dates in Constants.ApplicationDateFormat, or "Link
        /// Service" when no service is linked.
        /// </summary>
        private string _linkServiceContent;
        public string LinkServiceContent
        {
            get { return _linkServiceContent; }
            set { Set(() => LinkServiceContent, ref _linkServiceContent, value); }
        }

        /// <summary>
        /// Either "classification - severity - incident date" or "Link Hazocc" when no incident is
        /// linked.
        /// </summary>
        private string _linkHazoccContent;
        public string LinkHazoccContent
        {
            get { return _linkHazoccContent; }
            set { Set(() => LinkHazoccContent, ref _linkHazoccContent, value); }
        }

        /// <summary>
        /// Starts from the constructor and is replaced by the department of a picked service. In
        /// edit mode it overwrites the record's own department on load.
        /// </summary>
        private string _departmentId;
        public string DepartmentId
        {
            get { return _departmentId; }
            set { Set(() => DepartmentId, ref _departmentId, value); }
        }

        private string _departmentName;
        public string DepartmentName
        {
            get { return _departmentName; }
            set { Set(() => DepartmentName, ref _departmentName, value); }
        }



        /// <summary>
        /// Commands are created on first access and cached. Cleanup sets the backing fields to
        /// null, so a later read would build new instances.
        /// </summary>
        private RelayCommand _showOnBoardServiceCommand;
        public RelayCommand ShowOnBoardServiceCommand
        {
            get
            {
                return _showOnBoardServiceCommand ?? (_showOnBoardServiceCommand = new RelayCommand(ShowOnBoardService));
            }
        }


        private RelayCommand _showCrewHazoccRecordsCommand;
        public RelayCommand ShowCrewHazoccRecordsCommand
        {
            get
            {
                return _showCrewHazoccRecordsCommand ?? (_showCrewHazoccRecordsCommand = new RelayCommand(ShowCrewHazoccRecords));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        /// <summary>
        /// CanSave controls whether this can execute. RaiseCommandChanges asks for that to be
        /// checked again whenever the record or the attachments change.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Attachments picked before or during editing are kept here until the record saves. Null
        /// means there are none, and then the next AddAttachment opens the file picker.
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentCollection = null;

        private RelayCommand _addAttachmentCommand;
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// isInViewMode is stored as CanViewMedicalHistory. The department arguments are used until
        /// a service is picked.
        /// </summary>
        public AddEditMedicalHistoryViewModel(string medicalId, string crewId, bool isForcedMedicalDisplay, bool isInViewMode, 
            string departmentId, string departmentName, INavigationContext context) : base("Add Training", "Add Training", context, null)
        {
            _medicalId = medicalId;
            _crewId = crewId;
            _isForcedMedicalDisplay = isForcedMedicalDisplay;
            CanViewMedicalHistory = isInViewMode;
            DepartmentId = departmentId;
            DepartmentName = departmentName;

            // Not awaited, so the constructor returns while lookups and the record are still
            // loading, and CrewMedicalHistoryMain stays null until GetMedicalHistoryData finishes.
            var getInitialData = GetInitialData();
            CanShowAttachment = string.IsNullOrWhiteSpace(_medicalId);

            // The token joins "DocumentAdd", the CrewMedHistory key and context.ID, so only
            // attachment dialogs for this navigation context reach OnAttchmentAdded. Cleanup
            // unregisters with the same token.
            Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.CrewMedHistory) + context.ID, OnAttchmentAdded);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Opens the service-record picker for this crew member. The chosen row comes back through
        /// SetOnBoardDetails.
        /// </summary>
        private void ShowOnBoardService()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, SetOnBoardDetails);
        }

        /// <summary>
        /// The hazocc picker is limited to the linked service's start and end dates. The chosen
        /// incident comes back through SetCrewHazoccDetails.
        /// </summary>
        private void ShowCrewHazoccRecords()
        {
            VMService.ModuleNavigationService.Crew.NavigateToCrewHazoccDetailsView(NavigationContext, _crewId, CrewMedicalHistoryMain.ServiceStartDate, CrewMedicalHistoryMain.ServiceEndDate, SetCrewHazoccDetails);
        }

        /// <summary>
        /// Anything that is not a CrewServiceHistory, including null, is ignored. A match copies
        /// the service dates, vessel and department onto the record and onto this view model's
        /// department fields.
        /// </summary>
        private void SetOnBoardDetails(object onBoardDetails)
        {
            if (onBoardDetails is EvraTo.DataServices.Shared.Contracts.Crew.CrewServiceHistory selectedServiceHistories)
            {
                CrewMedicalHistoryMain.ServiceStartDate = selectedServiceHistories.ServiceStartDate;
                CrewMedicalHistoryMain.ServiceEndDate = selectedServiceHistories.ServiceEndDate;
                CrewMedicalHistoryMain.VesselName = selectedServiceHistories.VesselName;
                CrewMedicalHistoryMain.VesselId = selectedServiceHistories.VesselId;
                DepartmentId = selectedServiceHistories.DepartmentId;
                DepartmentName = selectedServiceHistories.DepartmentDescription;
                CrewMedicalHistoryMain.MedDepartmentId = selectedServiceHistories.DepartmentId;

                // Uses .Value on both dates, so the chosen service is expected to have a start
                // date and an end date.
                LinkServiceContent = CrewMedicalHistoryMain.VesselName + " - " + CrewMedicalHistoryMain.ServiceStartDate.Value.ToString(Constants.ApplicationDateFormat) + " - " + CrewMedicalHistoryMain.ServiceEndDate.Value.ToString(Constants.ApplicationDateFormat);

                // This comparison must run before ServiceId is overwritten below. Picking a
                // different service clears the linked incident, because that incident was chosen
                // within the old service's dates. Picking the same service again keeps it.
                if (CrewMedicalHistoryMain.ServiceId != selectedServiceHistories.CrewServiceId)
                {
                    CrewMedicalHistoryMain.ImrId = null;
                    CrewMedicalHistoryMain.IncManReport = null;
                    LinkHazoccContent = "Link Hazocc";
                }

                CrewMedicalHistoryMain.ServiceId = selectedServiceHistories.CrewServiceId;
                // Any valid service selection enables hazocc linking.
                CanLinkHazocc = true;
            }
        }

        /// <summary>
        /// Anything that is not a CrewHazoccDetails is ignored. A match stores the incident report
        /// id and copies severity, date and classification into the record's IncManReport.
        /// </summary>
        private void SetCrewHazoccDetails(object obj)
        {
            if (obj is CrewHazoccDetails selectedHazoccRecord)
            {
                CrewMedicalHistoryMain.ImrId = selectedHazoccRecord.IncidentReportId;

                // The report is created on the first link so that its fields can be assigned.
                if (CrewMedicalHistoryMain.IncManReport == null)
                {
                    CrewMedicalHistoryMain.IncManReport = new DtoTypes.IncManReport();
                }

                CrewMedicalHistoryMain.IncManReport.IncManSeverityImvSeverity = selectedHazoccRecord.IncidentSeverity;
                // Uses IncidentDate.Value, so the chosen incident is expected to carry a date.
                CrewMedicalHistoryMain.IncManReport.ImrIncDate = selectedHazoccRecord.IncidentDate.Value;
                CrewMedicalHistoryMain.IncManReport.IncManClassificationImcClass = selectedHazoccRecord.Classification;
                HazoccIncidentDate = selectedHazoccRecord.IncidentDate.Value;

                string incDate = CrewMedicalHistoryMain.IncManReport.ImrIncDate.ToString(Constants.ApplicationDateFormat);
                LinkHazoccContent = CrewMedicalHistoryMain.IncManReport.IncManClassificationImcClass 
                    + " - " + CrewMedicalHistoryMain.IncManReport.IncManSeverityImvSeverity + " - " + incDate;

                // The assignments above change nested objects without running any setter on this
                // view model, so this explicit notification makes bindings rooted at
                // CrewMedicalHistoryMain read them again.
                RaisePropertyChanged(() => CrewMedicalHistoryMain);
            }
        }

        /// <summary>
        /// The order matters: the lookups load first, then the permission, then the record.
        /// GetMedicalHistoryData reads the claim and work status lists, and GetNewEntity reads
        /// CountryList and MedicalEventTypesList.
        /// </summary>
        private async Task GetInitialData()
        {
            // Any previous token is released first, so a load still in flight from earlier is cut
            // off before the new one starts.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // All ten loaders run at once with the same token. Cancellation is swallowed, so
                // the record still loads even if some lists were left unset.
                await Task.WhenAll(GetCountriesList(token), GetCrewMedicalEventTypes(token), GetClassificationList(token), GetStatusList(token), GetDisabilitiesList(token),
                    GetPIStatusList(token), GetMedicalClaimMadeList(token), GetMedicalClaimStatusList(token), GetWorkStatusList(token), GetDropdownData(token));
            }
            catch (OperationCanceledException) { }

            // Either of the two keys is enough to allow saving.
            IsSaveAllow = VMService.ModuleService.GetSecurityKey("Crew", "51D7CE5C-304F-4A30-8B41-61689222C924").Permission 
                || VMService.ModuleService.GetSecurityKey("Crew", "C1F21FAD-73C3-4A02-956B-6A6897779292").Permission;

            // Runs only after every lookup task has completed.
            await GetMedicalHistoryData();
        }

        /// <summary>
        /// Wraps the fetched or new entity and derives the display labels and dropdown selections.
        /// It also subscribes to the record's change and save events.
        /// </summary>
        private async Task GetMedicalHistoryData()
        {
            AddIsBusy();
            // Replaces the token created in GetInitialData. The fetch below reads it back through
            // GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            CrewMedicalHistoryMain result = null;

            try
            {
                // In add mode the fetch is skipped, so result stays null and the new-entity branch
                // runs.
                if (!string.IsNullOrWhiteSpace(_medicalId))
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewMedicalHistoryByMedId(_medicalId, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled fetch or a null result also falls through to a new, default entity.
            if (result != null)
            {
                CrewMedicalHistoryMain = new CrewMedicalHistoryMainViewModel(result, NavigationContext);
                // The department passed to the constructor overrides the department stored on the
                // record.
                CrewMedicalHistoryMain.MedDepartmentId = DepartmentId;
                CrewMedicalHistoryMain.Department.DepName = DepartmentName;
            }
            else
            {
                CrewMedicalHistoryMain = new CrewMedicalHistoryMainViewModel(GetNewEntity(), NavigationContext);
            }

            CanLinkHazocc = !string.IsNullOrWhiteSpace(CrewMedicalHistoryMain.ServiceId);

            // HazoccIncidentDate is filled only when both the incident id and its report are
            // present.
            if (!string.IsNullOrWhiteSpace(CrewMedicalHistoryMain.ImrId) && CrewMedicalHistoryMain.IncManReport != null)
            {
                HazoccIncidentDate = CrewMedicalHistoryMain.IncManReport.ImrIncDate;
            }

            // Each nullable value is matched to the list entry with the same BitValue. No match
            // leaves the selection null.
            if (CrewMedicalHistoryMain.MedicalClaimMade != null)
            {
                CrewMedicalHistoryMain.SelectedMedicalClaimMade = MedicalClaimMadeList.Where(x => x.BitValue == CrewMedicalHistoryMain.MedicalClaimMade.Value).FirstOrDefault() ?? null;
            }

            if (CrewMedicalHistoryMain.MedicalClaimStatus != null)
            {
                CrewMedicalHistoryMain.SelectedMedicalClaimStatus = MedicalClaimStatusList.Where(x => x.BitValue == CrewMedicalHistoryMain.MedicalClaimStatus.Value).FirstOrDefault() ?? null;
            }

            if (CrewMedicalHistoryMain.MedWorkStatus != null)
            {
                CrewMedicalHistoryMain.SelectedWorkStatus = WorkStatusList.Where(x => x.BitValue == CrewMedicalHistoryMain.MedWorkStatus.Value).FirstOrDefault() ?? null;
            }

            // A linked service shows its vessel and dates. Unlinked records show the plain prompt.
            if (!string.IsNullOrWhiteSpace(CrewMedicalHistoryMain.ServiceId))
            {
                LinkServiceContent = CrewMedicalHistoryMain.VesselName + " - " + CrewMedicalHistoryMain.ServiceStartDate.Value.ToString(Constants.ApplicationDateFormat) + " - "
                    + CrewMedicalHistoryMain.ServiceEndDate.Value.ToString(Constants.ApplicationDateFormat);
            }
            else
            {
                LinkServiceContent = "Link Service";
            }

            // Only ImrId is checked here, so a record with an incident id is expected to carry its
            // IncManReport.
            if (!string.IsNullOrWhiteSpace(CrewMedicalHistoryMain.ImrId))
            {
                string incDate = CrewMedicalHistoryMain.IncManReport.ImrIncDate.ToString(Constants.ApplicationDateFormat);

                LinkHazoccContent = CrewMedicalHistoryMain.IncManReport.IncManClassificationImcClass + " - "
                    + CrewMedicalHistoryMain.IncManReport.IncManSeverityImvSeverity + " - " + incDate;
            }
            else
            {
                LinkHazoccContent = "Link Hazocc";
            }

            // Days between expiry and repatriation: expiry on the 20th and repatriation on the 5th
            // of the same month give 15. TimeSpan.Days drops partial days and is negative when
            // expiry comes first.
            if (CrewMedicalHistoryMain.ExpiryDate != null && CrewMedicalHistoryMain.MedRepatriationDate != null)
            {
                CrewMedicalHistoryMain.DaysToSignOff = (CrewMedicalHistoryMain.ExpiryDate.Value - CrewMedicalHistoryMain.MedRepatriationDate.Value).Days;
            }

            // Runs after every assignment above. The handlers are attached last, so none of the
            // setup above triggers CrewMedicalHistoryMain_PropertyChanged.
            CrewMedicalHistoryMain.SetIsForcedMedical(_isForcedMedicalDisplay);
            CrewMedicalHistoryMain.SetStartMarkDirty();
            CrewMedicalHistoryMain.PropertyChanged += CrewMedicalHistoryMain_PropertyChanged;
            CrewMedicalHistoryMain.SaveExecuted += OnSaveExecuted;
        }

        /// <summary>
        /// For a new record the id only exists after the save, so attachments are kept until now.
        /// Each one is then given the saved MedicalHistoryId, replacing the crew id set in
        /// AddAttachment, and saved one after another. Nothing happens when there is no record or
        /// no attachment.
        /// </summary>
        private async Task SaveCrewMedicalHistoryAttachmentsDetails(CrewMedicalHistoryMain medicalHistoryDetails)
        {
            if (medicalHistoryDetails != null && _attachmentCollection != null && _attachmentCollection.Any())
            {
                foreach (var attachment in _attachmentCollection)
                {
                    attachment.MatchedId = medicalHistoryDetails.MedicalHistoryId;
                    attachment.AttachmentParam.ForeignKeyMatchedId = medicalHistoryDetails.MedicalHistoryId;

                    await attachment.Save();
                }
            }
        }

        /// <summary>
        /// ExpiryDate and MedicalHistoryDate default to the current local time. CountryId takes the
        /// first country, which is a preferred one when any is present. The fixed event type id is
        /// used only if that type exists in the loaded list.
        /// </summary>
        private CrewMedicalHistoryMain GetNewEntity()
        {
            var entity = new CrewMedicalHistoryMain
            {
                CrewId = _crewId,

                ExpiryDate = DateTime.Now,
                MedicalHistoryDate = DateTime.Now,
                
                CountryId = CountryList != null && CountryList.Any() ? CountryList.FirstOrDefault().Identifier : null,
                MedicalHistoryEventTypeId = MedicalEventTypesList == null
                                                   || !MedicalEventTypesList.Any(c => c.Identifier == "GLAS00000006") ? null : "GLAS00000006".ToString(),
                
            };

            return entity;
        }

        /// <summary>
        /// Any change on the record makes SaveCommand check CanSave again.
        /// </summary>
        private void CrewMedicalHistoryMain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears the dirty flag and collapses the form. Nothing here restores earlier field
        /// values.
        /// </summary>
        private void Cancel()
        {
            if (CrewMedicalHistoryMain != null)
            {
                CrewMedicalHistoryMain.ClearIsDirty();
            }

            IsExpanded = false;
        }

        /// <summary>
        /// Does nothing when validation fails. Otherwise it starts the save without awaiting it,
        /// and the outcome arrives through SaveExecuted.
        /// </summary>
        private void Save()
        {
            if (CrewMedicalHistoryMain.Validate())
            {
                var save = SaveAsync();
            }
        }

        /// <summary>
        /// Keeps the busy indicator on while the save runs. Success and failure are not checked
        /// here; OnSaveExecuted handles them.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            try
            {
                await CrewMedicalHistoryMain.Save();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs only when e.Data is true. It saves attachments against the sender's entity and then
        /// publishes two messages keyed by the navigation context id.
        /// </summary>
        private async void OnSaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e.Data)
            {
                if (sender != null)
                {
                    AddIsBusy();
                    try
                    {
                        await SaveCrewMedicalHistoryAttachmentsDetails((sender as CrewMedicalHistoryMainViewModel).Entity);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                // A ModifyEntity change message is sent first, then the bare entity, even when the
                // record was just created.
                Messenger.Default.Send(new EntityChangedMessage<CrewMedicalHistoryMain>(CrewMedicalHistoryMain.Entity, ChangeTypes.ModifyEntity, NavigationContext.ID));
                Messenger.Default.Send(CrewMedicalHistoryMain.Entity, NavigationContext.ID);

                // The dirty flag is cleared after publishing, so CanSave turns false until the
                // next edit.
                CrewMedicalHistoryMain.ClearIsDirty();

                IsExpanded = false;
            }
        }

        /// <summary>
        /// All three must hold: a loaded record, unsaved changes, and permission.
        /// </summary>
        private bool CanSave()
        {
            return CrewMedicalHistoryMain != null && CrewMedicalHistoryMain.IsDirty && IsSaveAllow;
        }

        /// <summary>
        /// A cancelled fetch leaves countryList null, and CountryList is left unchanged.
        /// </summary>
        private async Task GetCountriesList(CancellationToken token)
        {
            AddIsBusy();

            List<Lookup> countryList = null;

            try
            {
                countryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (countryList != null)
            {
                CountryList = SortByPreferredCountries(countryList);
            }
        }

        /// <summary>
        /// Moves each preferred country to the front in enum order, changing the passed list in
        /// place and returning it. The insert position only advances on a match. Example: [A,B,C,D]
        /// with preferences D, Z, B gives [D,A,B,C], then Z is skipped, then [D,B,A,C].
        /// </summary>
        private List<Lookup> SortByPreferredCountries(List<Lookup> countryList)
        {
            if (countryList != null)
            {
                int index = 0;
                foreach (PreferredCountries preferredCountry in EnumsHelper.GetValues<PreferredCountries>())
                {
                    // The Identifier is compared with the preferred country's key value using
                    // ordinal, case-sensitive string.Equals.
                    var country = countryList.Where(cnt => string.Equals(cnt.Identifier,
                        EnumsHelper.GetKeyValue(preferredCountry))).FirstOrDefault();

                    if (country != null)
                    {
                        countryList.Remove(country);
                        countryList.Insert(index++, country);
                    }
                }
            }

            return countryList;
        }

        /// <summary>
        /// An empty or null result leaves MedicalEventTypesList unchanged instead of setting it to
        /// an empty list.
        /// </summary>
        private async Task GetCrewMedicalEventTypes(CancellationToken token)
        {
            AddIsBusy();

            List<Lookup> medicalEventList = new List<Lookup>();

            try
            {
                medicalEventList = await VMService.DataService.CrewingDataserviceAPI.GetCrewMedicalEventTypes(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (medicalEventList != null && medicalEventList.Any())
            {
                MedicalEventTypesList = medicalEventList.OrderBy(m => m.Description).ToList();
            }
        }

        /// <summary>
        /// Sorted by AttributeName, and assigned only when the result has at least one item.
        /// </summary>
        private async Task GetClassificationList(CancellationToken token)
        {
            AddIsBusy();

            List<TableAttribute> classificationList = new List<TableAttribute>();

            try
            {
                classificationList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.GlasCrewMedicalClassification), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (classificationList != null && classificationList.Any())
            {
                ClassificationList = classificationList.OrderBy(c => c.AttributeName).ToList();
            }
        }

        /// <summary>
        /// Sorted by AttributeDescription and assigned whenever the result is not null, even if it
        /// is empty.
        /// </summary>
        private async Task GetStatusList(CancellationToken token)
        {
            AddIsBusy();

            List<TableAttribute> statusList = null;

            try
            {
                statusList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.GlasCrewMedicalStatus), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (statusList != null)
            {
                StatusList = statusList.OrderBy(status => status.AttributeDescription).ToList();
            }
        }

        private async Task GetMedicalClaimStatusList(CancellationToken token)
        {
            AddIsBusy();

            List<TableAttribute> medicalClaimStatus = null;

            try
            {
                medicalClaimStatus = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.GlasMedicalClaimStatus), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (medicalClaimStatus != null)
            {
                MedicalClaimStatusList = medicalClaimStatus.OrderBy(status => status.AttributeDescription).ToList();
            }
        }

        /// <summary>
        /// Assigned straight from the service without sorting, even when the result is null or
        /// empty.
        /// </summary>
        private async Task GetDisabilitiesList(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                DisabilitiesList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.GlasMedicalDisability), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Assigned straight from the service without sorting, like DisabilitiesList.
        /// </summary>
        private async Task GetPIStatusList(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                PIStatusList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.GlasPersonalInjuryStatus), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetMedicalClaimMadeList(CancellationToken token)
        {
            AddIsBusy();

            List<TableAttribute> medicalClaimMade = null;

            try
            {
                medicalClaimMade = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.GlasMedicalClaimClaimMade), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (medicalClaimMade != null)
            {
                MedicalClaimMadeList = medicalClaimMade.OrderBy(status => status.AttributeDescription).ToList();
            }
        }

        private async Task GetWorkStatusList(CancellationToken token)
        {
            AddIsBusy();

            List<TableAttribute> workStatusList = null;

            try
            {
                workStatusList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.GlasMedicalWorkStatus), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (workStatusList != null)
            {
                WorkStatusList = workStatusList.OrderBy(status => status.AttributeDescription).ToList();
            }
        }

        /// <summary>
        /// One round trip fetches all four hazocc code groups. Unlike the other loaders, this one
        /// does not raise the busy indicator.
        /// </summary>
        private async Task GetDropdownData(CancellationToken token)
        {
            var lookupCodes = new List<HazOccStatCodes>() { HazOccStatCodes.AccidentDuty, HazOccStatCodes.Injury, HazOccStatCodes.AccidentType, HazOccStatCodes.BodyArea };
            List<Lookup> result = null;

            try
            {
                result = await VMService.DataService.VesselHazoccService.GetHazOccStatLookup(lookupCodes, token);
            }
            catch (OperationCanceledException) { }

            if (result != null && result.Any())
            {
                // Each lookup gets its own new list, filtered by the code's key value.
                AccidentDutyLookup = new List<Lookup>(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(HazOccStatCodes.AccidentDuty)));
                InjuryTypeLookup = new List<Lookup>(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(HazOccStatCodes.Injury)));
                AccidentTypeLookup = new List<Lookup>(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(HazOccStatCodes.AccidentType)));
                BodyAreasLookup = new List<Lookup>(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(HazOccStatCodes.BodyArea)));
            }
        }

        /// <summary>
        /// Refreshes the shared attachment parameter so that it always points at this crew member
        /// and the medical history category.
        /// </summary>
        private void AddAttachment()
        {
            if (_attachmentParameter == null)
            {
                _attachmentParameter = new AttachmentParameter
                {
                    CrewId = _crewId,
                    ForeignKeyMatchedId = _crewId,
                    DocumentCategoryType = DocumentCategory.CrewMedHistory
                };
            }
            else
            {
                _attachmentParameter.CrewId = _crewId;
                _attachmentParameter.ForeignKeyMatchedId = _crewId;
                _attachmentParameter.DocumentCategoryType = DocumentCategory.CrewMedHistory;
            }

            // With no pending attachments the user first picks files, then the editable dialog
            // opens with them. Otherwise the dialog reopens on the existing collection without a
            // new file selection.
            if (_attachmentCollection == null)
            {
                string[] fileNames = null;
                // fileNames is set only when the dialog reports true and at least one file. The
                // check below sees it only if the callback runs before OpenFileDialog returns.
                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (bool? b, FileDialogParameters result) =>
                {
                    if (b == true && (result.FileNames != null && result.FileNames.Any()))
                    {
                        fileNames = result.FileNames;
                    }
                });

                // A cancelled or empty selection opens nothing.
                if (fileNames != null && fileNames.Any())
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, fileNames,
                        _attachmentParameter.CrewId, null, _attachmentParameter, true);
                }
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, null,
                    _attachmentParameter.CrewId, _attachmentCollection, _attachmentParameter, true);
            }
        }

        /// <summary>
        /// Called through the Messenger registration from the constructor.
        /// </summary>
        private void OnAttchmentAdded(AttachmentEditableCollectionViewModel collection)
        {
            _attachmentCollection = collection;

            // An emptied collection resets the label and drops the collection, so the next
            // AddAttachment opens the file picker again.
            if (collection != null && collection.Count == 0)
            {
                AddAttachmentContent = "Add Attachment";
                _attachmentCollection = null;
            }
            else
            {
                // Three attachments give "Edit Attachment (3)".
                AddAttachmentContent = $"Edit Attachment ({_attachmentCollection?.Count ?? 0})";
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// SaveCommand is created on first access, so this asks the command to check CanSave again.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Empties and releases every lookup list and detaches from the record before cleaning it
        /// up. It also cleans up any pending attachments and drops the cached commands.
        /// </summary>
        public override void Cleanup()
        {
            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }

            if (MedicalEventTypesList != null)
            {
                MedicalEventTypesList.Clear();
                MedicalEventTypesList = null;
            }

            if (_medicalEventTypesList != null)
            {
                _medicalEventTypesList.Clear();
                _medicalEventTypesList = null;
            }

            if (_classificationList != null)
            {
                _classificationList.Clear();
                _classificationList = null;
            }

            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_disabilitiesList != null)
            {
                _disabilitiesList.Clear();
                _disabilitiesList = null;
            }

            if (_piStatusList != null)
            {
                _piStatusList.Clear();
                _piStatusList = null;
            }

            if (_medicalClaimMadeList != null)
            {
                _medicalClaimMadeList.Clear();
                _medicalClaimMadeList = null;
            }

            if (_medicalClaimStatusList != null)
            {
                _medicalClaimStatusList.Clear();
                _medicalClaimStatusList = null;
            }

            if (_workStatusList != null)
            {
                _workStatusList.Clear();
                _workStatusList = null;
            }

            if (_injuryTypeLookup != null)
            {
                _injuryTypeLookup.Clear();
                _injuryTypeLookup = null;
            }

            if (_bodyAreasLookup != null)
            {
                _bodyAreasLookup.Clear();
                _bodyAreasLookup = null;
            }

            if (_accidentDutyLookup != null)
            {
                _accidentDutyLookup.Clear();
                _accidentDutyLookup = null;
            }

            if (_accidentTypeLookup != null)
            {
                _accidentTypeLookup.Clear();
                _accidentTypeLookup = null;
            }

            if (CrewMedicalHistoryMain != null)
            {
                // The handlers are removed before the record's own Cleanup, so nothing that runs
                // during its teardown comes back into this view model.
                CrewMedicalHistoryMain.PropertyChanged -= CrewMedicalHistoryMain_PropertyChanged;
                CrewMedicalHistoryMain.SaveExecuted -= OnSaveExecuted;
                CrewMedicalHistoryMain.Cleanup();
                CrewMedicalHistoryMain = null;
            }

            if (_attachmentCollection != null)
            {
                _attachmentCollection.Cleanup();
                _attachmentCollection = null;
            }

            _saveCommand = null;
            _cancelCommand = null;
            _showOnBoardServiceCommand = null;
            _showCrewHazoccRecordsCommand = null;
            _attachmentParameter = null;

            // The token must match the one built in the constructor exactly, or the registration
            // stays in place.
            Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.CrewMedHistory) + NavigationContext.ID, OnAttchmentAdded);

            // The base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
        #endregion
    }
}
