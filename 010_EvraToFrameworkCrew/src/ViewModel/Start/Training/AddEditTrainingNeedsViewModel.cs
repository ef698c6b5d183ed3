/*
 * Backs a form for adding or editing one crew training-need record, held in TrainingNeedRecord,
 * along with the lookup lists the form binds to. The constructor stores the ids and runs
 * Initialised, which builds the lookups and, in add mode, a new record with default dates.
 * RefreshAsync then runs FillDataAsync, which loads or pre-fills the record before loading
 * statuses, delivery modes, offices and courses. Lookup and dialog callbacks write their choices
 * into the record, and record property changes refresh the Save command's enabled state.
 * SetProperties must run before RefreshAsync for its appraisal data to be copied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.Training
{
    /// <summary>
    /// Each service call is wrapped in AddIsBusy/RemoveIsBusy, with the remove in a finally block,
    /// so a cancelled or failing call still lowers the busy state.
    /// </summary>
    public class AddEditTrainingNeedsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by SetProperties. In add mode, FetchTrainingNeedRecordDetailsAsync copies the
        /// appraisal, onboard appraisal, crew and service ids from it into the new record.
        /// </summary>
        BaseScrollItem<CrewWorkingListViewModel> _appraisalData;
        /// <summary>
        /// A null or whitespace id means add mode: Initialised creates a blank record and the load
        /// step pre-fills it instead of fetching a stored one.
        /// </summary>
        string _trainingId;
        List<Lookup> _statusList;
        List<Contracts.Custom.Crew.CrewTrainingCourseDetail> _trainingCourseList;
        Contracts.Custom.Crew.CrewTrainingCourseDetail _selectedCourse;
        Lookup _selectedCertificate;
        List<Lookup> _certificateList;
        bool _isExpanded;
        EvraTo.Framework.Common.Module.ViewModelBase.CrewTrainingNeedMainViewModel _trainingNeedRecord;
        EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel _crewManagerLookup;
        List<Lookup> _crewingOfficeList;
        /// <summary>
        /// The current crew comes from the constructor, from SetProperties or from the crew lookup,
        /// and ClearDataOnCrewChanged clears it. Both dialog commands refuse to open while it is
        /// blank.
        /// </summary>
        string _crewId;
        EvraTo.Framework.Common.Module.ViewModelBase.CrewTrainingNeedDetailViewModel _selectedTrainingNeedRecord;
        bool _canViewTrainingNeeds;
        EvraTo.Framework.Common.Module.ViewModel.Lookups.DocumentNameLookupControlViewModel _documentNameList;
        List<Lookup> _deliveryModes;
        /// <summary>
        /// Backs IsCrewIdReceived. It is true only when the constructor or SetProperties supplied a
        /// non-blank crew id, and selecting crew in the lookup does not change it.
        /// </summary>
        bool _isCrewIdRecieved;
        EvraTo.Framework.Crew.ViewModel.Lookups.SeafarerLookupControlViewModel _crewLookup;

        public List<Lookup> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        public List<Contracts.Custom.Crew.CrewTrainingCourseDetail> TrainingCourseList
        {
            get { return _trainingCourseList; }
            set { Set(() => TrainingCourseList, ref _trainingCourseList, value); }
        }

        public Contracts.Custom.Crew.CrewTrainingCourseDetail SelectedCourse
        {
            get { return _selectedCourse; }
            // The body runs only when Set reports a real change, so choosing the same course again
            // neither reloads certificates nor touches the delivery mode. Setting the course to
            // null skips the certificate load.
            set { if (Set(() => SelectedCourse, ref _selectedCourse, value))
                {
                    if (value != null)
                    {
                        // Fire-and-forget: the setter returns before CertificateList is filled.
                        GetCertificates(SelectedCourse.CourseId);
                    }

                    if (TrainingNeedRecord != null && SelectedCourse != null)
                    {
                        // A blank TrainingNeedId marks a record that has not yet been saved.
                        if (string.IsNullOrWhiteSpace(TrainingNeedRecord.TrainingNeedId))
                        {
                            // A new record takes the course default, with 0 mapped to no mode. For
                            // example, a default of 0 gives null and a default of 3 gives 3.
                            TrainingNeedRecord.CouDeliveryMode = SelectedCourse.DefaultDeliveryMode == 0 ? (int?)null : SelectedCourse.DefaultDeliveryMode;
                        }
                        else
                        {
                            // An existing record keeps its stored mode unless the course has a
                            // non-zero default. For example, a stored mode of 2 with a course
                            // default of 0 stays 2, while a default of 5 replaces it with 5.
                            TrainingNeedRecord.CouDeliveryMode = SelectedCourse.DefaultDeliveryMode != 0 ? SelectedCourse.DefaultDeliveryMode : TrainingNeedRecord.CouDeliveryMode;
                        }
                    }
                }
            }
        }

        public Lookup SelectedCertificate
        {
            get { return _selectedCertificate; }
            set { Set(() => SelectedCertificate, ref _selectedCertificate, value); }
        }

        public List<Lookup> CertificateList
        {
            get { return _certificateList; }
            set { Set(() => CertificateList, ref _certificateList, value); }
        }
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }
        public EvraTo.Framework.Common.Module.ViewModelBase.CrewTrainingNeedMainViewModel TrainingNeedRecord
        {
            get { return _trainingNeedRecord; }
            set { Set(() => TrainingNeedRecord, ref _trainingNeedRecord, value); }
        }

        public EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel CrewManagerLookup
        {
            get { return _crewManagerLookup; }
            set { Set(() => CrewManagerLookup, ref _crewManagerLookup, value); }
        }
        public List<Lookup> CrewingOfficeList
        {
            get { return _crewingOfficeList; }
            set { Set(() => CrewingOfficeList, ref _crewingOfficeList, value); }
        }
        public bool CanViewTrainingNeeds
        {
            get { return _canViewTrainingNeeds; }
            set { Set(() => CanViewTrainingNeeds, ref _canViewTrainingNeeds, value); }
        }

        public EvraTo.Framework.Common.Module.ViewModel.Lookups.DocumentNameLookupControlViewModel DocumentNameList
        {
            get { return _documentNameList; }
            set { Set(() => DocumentNameList, ref _documentNameList, value); }
        }
        public List<Lookup> DeliveryModes
        {
            get { return _deliveryModes; }
            set { Set(() => DeliveryModes, ref _deliveryModes, value); }

        }
        /// <summary>
        /// Reports whether a crew id was supplied from outside the form, as opposed to picked in
        /// the lookup.
        /// </summary>
        public bool IsCrewIdReceived
        {
            get { return _isCrewIdRecieved; }
            set { Set(() => IsCrewIdReceived, ref _isCrewIdRecieved, value); }
        }


        public EvraTo.Framework.Crew.ViewModel.Lookups.SeafarerLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }
        /// <summary>
        /// The commands are created lazily. RaiseCommandChanges checks the backing fields so that
        /// it never creates a command just to notify it.
        /// </summary>
        RelayCommand _showOnBoardServiceCommand;
        public RelayCommand ShowOnBoardServiceCommand
        {
            get { return _showOnBoardServiceCommand ?? (_showOnBoardServiceCommand = new RelayCommand(ShowOnBoardService)); }
        }

        private RelayCommand _showLinkAppraisalCommand;
        public RelayCommand ShowLinkAppraisalCommand
        {
            get { return _showLinkAppraisalCommand ?? (_showLinkAppraisalCommand = new RelayCommand(ShowLinkAppraisal)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Save is enabled only while CanSave holds, that is, while a record exists and is
            // dirty.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }


        /// <summary>
        /// The ids must be stored before Initialised runs, because in add mode Initialised copies
        /// _crewId into the new record. isInViewMode later stops RefreshAsync from starting dirty
        /// tracking.
        /// </summary>
        public AddEditTrainingNeedsViewModel(string trainingId, string crewId, bool isInViewMode, INavigationContext context) : base("Add Training", "Add Training", context, null)
        {

            _trainingId = trainingId;
            _crewId = crewId;
            IsCrewIdReceived = !string.IsNullOrWhiteSpace(_crewId);
            IsExpanded = true;
            CanViewTrainingNeeds = isInViewMode;
            Initialised();
        }

        /// <summary>
        /// Overrides the crew id with the appraisal's crew only when the appraisal entity is
        /// present. It must be called before RefreshAsync, because that is when the appraisal data
        /// is read.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> appraisalData)
        {
            _appraisalData = appraisalData;
            if (_appraisalData != null && _appraisalData.Entity != null)
            {
                _crewId = _appraisalData.Entity.CrewId;
                IsCrewIdReceived = !string.IsNullOrWhiteSpace(_crewId);
            }
        }

        /// <summary>
        /// Opens the appraisal records dialog for the current crew. The chosen appraisal comes back
        /// through SetOnBoardDetails.
        /// </summary>
        private void ShowLinkAppraisal()
        {
            if (string.IsNullOrWhiteSpace(_crewId))
            {
                VMService.DialogService.Alert("Please select crew.");
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewAppraisalRecordsDialogView(NavigationContext, _crewId, null, SetOnBoardDetails);
            }
        }

        /// <summary>
        /// Async void lets the SelectedCourse setter start the load without awaiting it.
        /// </summary>
        public async void GetCertificates(string courseId)
        {
            await FetchCertificateListByCourseIdAsync(courseId);
        }

        /// <summary>
        /// Replaces the current cancellation token before loading. The methods that call
        /// GetCurrentCancellationToken later therefore share the same token as this run.
        /// </summary>
        async Task FillDataAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The record loads first; statuses, delivery modes and offices then load in parallel,
            // since their queries use the record's status and company. The course list waits
            // until they finish because its query uses TrainingNeedRecord.CourseId, which is
            // only known once the record is loaded.
            await FetchTrainingNeedRecordDetailsAsync(token);
            await Task.WhenAll(FetchStatusListAsync(token)
                , FetchDeliveryModesAsync(token)
                , FetchCrewingOfficeListAsync(token));

            await FetchTraningCourseListAsync(token);
            // A record with no status, such as a new one, takes the first status returned. For
            // example, if the list has two entries, the first entry's Identifier becomes
            // TrainingStatusId.
            if (TrainingNeedRecord != null && string.IsNullOrWhiteSpace(TrainingNeedRecord.TrainingStatusId) && StatusList != null && StatusList.Any())
            {
                TrainingNeedRecord.TrainingStatusId = StatusList.First().Identifier;
            }

            // The handlers are attached only after loading, so changes made while filling the
            // record do not trigger them. Each call attaches them to whichever record exists at
            // that moment.
            if (TrainingNeedRecord != null)
            {
                // Any record property change re-evaluates Save's enabled state, which depends on
                // IsDirty.
                TrainingNeedRecord.PropertyChanged += TrainingNeedRecord_PropertyChanged;
                TrainingNeedRecord.OnCourseFoundChanged += OnCourseFoundChanged;
            }
        }

        /// <summary>
        /// Copies the chosen user's id into the record, or null when the selection is cleared or
        /// has no entity.
        /// </summary>
        private void SelectedCrewManagerChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                TrainingNeedRecord.CrewManagerUserId = (selectedItem.Entity).UserId;
            }
            else
            {
                TrainingNeedRecord.CrewManagerUserId = null;
            }
        }

        /// <summary>
        /// Edit mode fetches the stored record by id and wraps it in a new view model. Add mode
        /// with appraisal data instead fills the blank record from Initialised with ids, vessel and
        /// report date from the appraisal lookups and service dates from the crew's service list.
        /// Add mode without appraisal data does nothing.
        /// </summary>
        async Task FetchTrainingNeedRecordDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_trainingId))
            {
                Contracts.DtoClasses.CrewTrainingNeedMain data = null;
                AddIsBusy();
                try
                {
                    // If the call is cancelled, data stays null and TrainingNeedRecord remains
                    // unset.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingNeedDetailById(_trainingId, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (data != null)
                {
                    TrainingNeedRecord = new EvraTo.Framework.Common.Module.ViewModelBase.CrewTrainingNeedMainViewModel(data, NavigationContext);
                    // The appraisal takes precedence over the onboard report. An AppraisalId gives
                    // AppraisalReportDate; otherwise a CahId gives OnboardReportDate; with
                    // neither, the date is null.
                    TrainingNeedRecord.ReportDate = string.IsNullOrWhiteSpace(TrainingNeedRecord.AppraisalId) ? (string.IsNullOrWhiteSpace(TrainingNeedRecord.CahId) ? (DateTime?)null : TrainingNeedRecord.OnboardReportDate) : TrainingNeedRecord.AppraisalReportDate;

                    // A stored document means the record was linked to a document rather than a
                    // course.
                    if (TrainingNeedRecord.DocId != null)
                    {
                        // OnCourseFoundChanged is attached only later in FillDataAsync, so it does
                        // not react to this assignment.
                        TrainingNeedRecord.IsCourseFound = true;
                        // Seeds the lookup with the stored id and description so the existing
                        // document shows without a search.
                        this.DocumentNameList.SelectedItem = new BaseScrollItem<EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup>(new EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup() { Identifier = TrainingNeedRecord.DocId,Description = TrainingNeedRecord.DocumentDescription });
                    }

                    // Shows the stored crew manager in the lookup, built from the record's own
                    // user id and name.
                    this.CrewManagerLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse() { UserId = TrainingNeedRecord.CrewManagerUserId, UserName = TrainingNeedRecord.CrewManagerUserName } };

                }
            }
            else if (_appraisalData != null && _appraisalData.Entity != null)
            {
                // In add mode, Initialised has already created TrainingNeedRecord, so it can be
                // written here.
                TrainingNeedRecord.AppraisalId = (_appraisalData.Entity).AppraisalId;
                TrainingNeedRecord.CahId = (_appraisalData.Entity).OnBoardAppraisalId;
                TrainingNeedRecord.CrewId = (_appraisalData.Entity).CrewId;
                TrainingNeedRecord.ServiceId = (_appraisalData.Entity).ServiceId;

                // The appraisal lists are fetched only when either appraisal id is present.
                if (!string.IsNullOrWhiteSpace((_appraisalData.Entity).OnBoardAppraisalId) || !string.IsNullOrWhiteSpace((_appraisalData.Entity).AppraisalId))
                {
                    List<Contracts.Custom.Crew.CrewAppraisalPreview> vmsAppraisals = null;
                    List<Contracts.Custom.Crew.CrewAppraisalPreview> externalAppraisals = null;
                    List<Contracts.Custom.Crew.CrewAppraisalPreview> onboardAppraisals = null;
                    Contracts.Custom.Crew.CrewAppraisalPreview crewAppraisal = null;

                    AddIsBusy();
                    try
                    {
                        // The three lists are fetched one after another. A cancellation part-way
                        // leaves the remaining lists null, and the search below skips null lists.
                        vmsAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalDetails(_crewId, null, GetCurrentCancellationToken());
                        externalAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetGenericAppraisalList(_crewId, null, GetCurrentCancellationToken());
                        onboardAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetCrewOnboardAppraisalDetails(_crewId, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Search order: system appraisals by AppraisalId, then generic appraisals by
                    // AppraisalId, then onboard appraisals by CahId, and the first match wins.
                    // object.Equals treats two nulls as equal.
                    if (vmsAppraisals != null && vmsAppraisals.Any())
                    {
                        crewAppraisal = vmsAppraisals.FirstOrDefault((x) => object.Equals(x.AppraisalId, TrainingNeedRecord.AppraisalId));
                    }
                    if (crewAppraisal == null)
                    {
                        if (externalAppraisals != null && externalAppraisals.Any())
                        {
                            crewAppraisal = externalAppraisals.FirstOrDefault((x) => object.Equals(x.AppraisalId, TrainingNeedRecord.AppraisalId));
                        }
                    }
                    if (crewAppraisal == null)
                    {
                        if (onboardAppraisals != null && onboardAppraisals.Any())
                        {
                            crewAppraisal = onboardAppraisals.FirstOrDefault((x) => object.Equals(x.OnboardAppraisalId, TrainingNeedRecord.CahId));
                        }
                    }
                    // With no match, vessel, report date and vessel id stay as they were.
                    if (crewAppraisal != null)
                    {
                        TrainingNeedRecord.VesselName = crewAppraisal.VesselName;
                        TrainingNeedRecord.ReportDate = crewAppraisal.AppraisalReportDate;
                        TrainingNeedRecord.AppraisalVesselId = crewAppraisal.VesselId;
                    }
                }

                // The service lookup needs both a service id and a crew id.
                if (!string.IsNullOrWhiteSpace((_appraisalData.Entity).ServiceId)
                    && !string.IsNullOrWhiteSpace((_appraisalData.Entity).CrewId))
                {
                    List<Contracts.Custom.Crew.CrewPlanningPreview> data = null;
                    AddIsBusy();
                    try
                    {
                        // Includes the active service and leaves out cancelled future records, so
                        // the current contract can be matched.
                        Contracts.Custom.Crew.CrewNextAssignmentRequest request = new Contracts.Custom.Crew.CrewNextAssignmentRequest
                        {
                            CrewId = (_appraisalData.Entity).CrewId,
                            ServiceRecordId = (_appraisalData.Entity).ServiceId,
                            IsIncludeActiveService = true,
                            IsFetchCancelledFutureRecords = false
                        };
                        data = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(request, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    // Only the entry with the appraisal's ServiceId is used. Its ContractEndDate
                    // becomes the record's ServiceEndDate.
                    if (data != null && data.Any(x => object.Equals(x.ServiceId, ((_appraisalData.Entity).ServiceId))))
                    {
                        var serviceDetails = data.First(x => object.Equals(x.ServiceId, ((_appraisalData.Entity).ServiceId)));
                        TrainingNeedRecord.ServiceStartDate = serviceDetails.StartDate;
                        TrainingNeedRecord.ServiceEndDate = serviceDetails.ContractEndDate;
                        TrainingNeedRecord.ServiceVesselName = serviceDetails.VesselName;
                        TrainingNeedRecord.ServiceVesselId = serviceDetails.VesselId;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the service-record dialog for the current crew. The chosen service comes back
        /// through SetOnBoardDetails.
        /// </summary>
        void ShowOnBoardService()
        {
            if (string.IsNullOrWhiteSpace(_crewId))
            {
                VMService.DialogService.Alert("Please select crew.");
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, SetOnBoardDetails);
            }
        }

        /// <summary>
        /// Both dialogs share this callback, which branches on the runtime type. An appraisal
        /// preview sets the report and appraisal fields, a service history sets the service fields
        /// including ServiceId, and any other object is ignored.
        /// </summary>
        void SetOnBoardDetails(object onBoardDetails)
        {
            if (onBoardDetails is EvraTo.Framework.Common.Module.ViewModelBase.CrewAppraisalPreviewViewModel)
            {
                TrainingNeedRecord.ReportDate = ((EvraTo.Framework.Common.Module.ViewModelBase.CrewAppraisalPreviewViewModel)onBoardDetails).AppraisalReportDate;
                TrainingNeedRecord.AppraisalId = ((EvraTo.Framework.Common.Module.ViewModelBase.CrewAppraisalPreviewViewModel)onBoardDetails).AppraisalId;
                TrainingNeedRecord.CahId = ((EvraTo.Framework.Common.Module.ViewModelBase.CrewAppraisalPreviewViewModel)onBoardDetails).OnboardAppraisalId;
                TrainingNeedRecord.VesselName = ((EvraTo.Framework.Common.Module.ViewModelBase.CrewAppraisalPreviewViewModel)onBoardDetails).VesselName;
            }
            else if (onBoardDetails is EvraTo.DataServices.Shared.Contracts.Crew.CrewServiceHistory)
            {

                TrainingNeedRecord.ServiceStartDate = ((EvraTo.DataServices.Shared.Contracts.Crew.CrewServiceHistory)onBoardDetails).ServiceStartDate;
                TrainingNeedRecord.ServiceEndDate = ((EvraTo.DataServices.Shared.Contracts.Crew.CrewServiceHistory)onBoardDetails).ServiceEndDate;
                TrainingNeedRecord.ServiceVesselName = ((EvraTo.DataServices.Shared.Contracts.Crew.CrewServiceHistory)onBoardDetails).VesselName;
                TrainingNeedRecord.ServiceVesselId = ((EvraTo.DataServices.Shared.Contracts.Crew.CrewServiceHistory)onBoardDetails).VesselId;
                TrainingNeedRecord.ServiceId = ((EvraTo.DataServices.Shared.Contracts.Crew.CrewServiceHistory)onBoardDetails).CrewServiceId;
            }
        }
        /// <summary>
        /// The query passes the record's current status id, so the record has to be loaded first. A
        /// null record passes null.
        /// </summary>
        async Task FetchStatusListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                StatusList = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingNeedStatus(TrainingNeedRecord?.TrainingStatusId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Passes the record's CourseId, which is null for a new record and for a missing record.
        /// </summary>
        async Task FetchTraningCourseListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                TrainingCourseList = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingCourseByCourseId(TrainingNeedRecord?.CourseId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Delivery modes come from the "TNDeliveryMode" table attributes. A null or empty result
        /// leaves DeliveryModes unchanged.
        /// </summary>
        async Task FetchDeliveryModesAsync(CancellationToken token)
        {
            List<TableAttribute> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TNDeliveryMode", token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // BitValue becomes the string identifier. For example, an attribute with BitValue
                // 4 becomes a Lookup with Identifier "4".
                DeliveryModes = (data.Select(x => new Lookup() { Identifier = x.BitValue.ToString(), Description = x.AttributeDescription })).ToList();
            }
        }

        public async Task FetchCrewingOfficeListAsync(CancellationToken token)
        {
            // Asks for offices of three company types across three site types.
            var data = new Contracts.Custom.Crew.CrewOfficeSearchRequest()
            {
                CompanyTypes = new List<string>()
                            {
                                EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.EvraTo_Crew),
                                    EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.OtherCompany),
                                    EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.EvraTo_DPO),
                            },
                GlobalSiteCompanyTypes = new List<string>()
                                    {
                                        EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<GlobalSiteCompanyType>(GlobalSiteCompanyType.Shore),
                                        EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<GlobalSiteCompanyType>(GlobalSiteCompanyType.All),
                                        EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<GlobalSiteCompanyType>(GlobalSiteCompanyType.Vessel),
                                    }
            };
            // Narrows the search to the record's company when one is set.
            if (TrainingNeedRecord != null && TrainingNeedRecord.CompanyId != null)
            {
                data.RequiredCompanyId = TrainingNeedRecord.CompanyId;
            }
            AddIsBusy();
            try
            {
                CrewingOfficeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Clears the list first so that certificates from the previous course are not shown while
        /// loading. With no selected course, the list stays null. The courseId argument, not
        /// SelectedCourse, is what gets sent.
        /// </summary>
        async Task FetchCertificateListByCourseIdAsync(string courseId)
        {
            CertificateList = null;
            if (SelectedCourse != null)
            {
                AddIsBusy();
                try
                {
                    CertificateList = await VMService.DataService.CrewingDataserviceAPI.GetCertificatesByCourseID(courseId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
        }

        /// <summary>
        /// Clears the navigation context's dirty flag and collapses the panel. The record's values
        /// are left as they are.
        /// </summary>
        void Cancel()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            IsExpanded = false;
        }

        bool CanSave()
        {
            return TrainingNeedRecord != null && TrainingNeedRecord.IsDirty;
        }

        /// <summary>
        /// The success handler is attached before the save is awaited, so it is in place when
        /// SaveExecuted fires.
        /// </summary>
        async void Save()
        {
            AddIsBusy();
            TrainingNeedRecord.SaveExecuted += (sender, e) =>
            {
                // Only a successful result clears dirty, collapses the panel and broadcasts a
                // Refresh for the linked appraisal, tagged with the context ID or an empty string.
                if (e.Data)
                {
                    TrainingNeedRecord.ClearIsDirty();
                    IsExpanded = false;
                    var data = new EvraTo.Contracts.Custom.Crew.CrewAppraisalPreview() { AppraisalId = TrainingNeedRecord.AppraisalId };
                    Messenger.Default.Send(new EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewAppraisalPreview>(data, ChangeTypes.Refresh, ((NavigationContext != null) ? NavigationContext.ID : string.Empty)));
                }
            };

            try
            {
                await TrainingNeedRecord.Save();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Course and document are kept mutually exclusive. When a course is found, the course and
        /// its certificates are cleared; otherwise the document lookup is cleared.
        /// </summary>
        void OnCourseFoundChanged()
        {
            if (TrainingNeedRecord != null)
            {
                if (TrainingNeedRecord.IsCourseFound)
                {
                    // A null course skips the certificate load in the setter, so the list is
                    // cleared here instead.
                    SelectedCourse = null;
                    if (CertificateList != null)
                    {
                        CertificateList.Clear();
                    }
                    CertificateList = null;
                }
                else
                {
                    this.DocumentNameList.Clear();
                }
            }
        }
        void TrainingNeedRecord_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// In add mode, the new record gets the current time for RaisedOn and ActualTrainDate, is
        /// marked not cancelled and takes _crewId. The lookups are built in both modes because the
        /// load step writes their SelectedItem.
        /// </summary>
        protected void Initialised()
        {
            if (string.IsNullOrWhiteSpace(_trainingId))
            {
                TrainingNeedRecord = new EvraTo.Framework.Common.Module.ViewModelBase.CrewTrainingNeedMainViewModel(NavigationContext);
                TrainingNeedRecord.RaisedOn = DateTime.Now;
                TrainingNeedRecord.ActualTrainDate = DateTime.Now;
                TrainingNeedRecord.IsCancelled = false;
                TrainingNeedRecord.CrewId = _crewId;
            }
            // The crew manager search is limited to users of the Crew department.
            CrewManagerLookup = new EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel(NavigationContext, new List<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel>() { new EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel(Departments.Crew, NavigationContext) }, null, SelectedCrewManagerChanged, true);
            CrewLookup = new EvraTo.Framework.Crew.ViewModel.Lookups.SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true) { CanCheckClientCrewSearchRestrict = true };
            this.DocumentNameList = new DocumentNameLookupControlViewModel(NavigationContext, DocumentNameChanged) { UsePersistantCacheMode = true };
        }

        /// <summary>
        /// Writes the chosen document's identifier into the record, or null when the selection is
        /// cleared.
        /// </summary>
        void DocumentNameChanged(BaseScrollItem<EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup> selectedDocumentName)
        {
            if (TrainingNeedRecord != null)
            {
                TrainingNeedRecord.DocId = (selectedDocumentName != null && selectedDocumentName.Entity != null) ? selectedDocumentName.Entity.Identifier : null;
            }
        }

        /// <summary>
        /// A new crew clears the appraisal and service details linked to the previous crew. Dirty
        /// is marked only after the first load, so a selection made during loading does not count
        /// as an edit.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel> selectedCrew)
        {
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }
                ClearDataOnCrewChanged();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // This must follow ClearDataOnCrewChanged, because that method sets _crewId to
                // null.
                _crewId = TrainingNeedRecord.CrewId = (selectedCrew.Entity).CrewId;
            }
            else if (selectedCrew == null && TrainingNeedRecord != null)
            {
                TrainingNeedRecord.CrewId = null;
                ClearDataOnCrewChanged();
            }
        }

        /// <summary>
        /// Resets the report, appraisal and service fields, which only apply to the previous crew.
        /// _crewId is cleared only when a record exists.
        /// </summary>
        private void ClearDataOnCrewChanged()
        {
            if (TrainingNeedRecord != null)
            {
                _crewId = null;
                TrainingNeedRecord.ReportDate = null;
                TrainingNeedRecord.AppraisalId = null;
                TrainingNeedRecord.CahId = null;
                TrainingNeedRecord.VesselName = null;
                TrainingNeedRecord.ServiceStartDate = null;
                TrainingNeedRecord.ServiceEndDate = null;
                TrainingNeedRecord.ServiceVesselName = null;
                TrainingNeedRecord.ServiceVesselId = null;
                TrainingNeedRecord.ServiceId = null;
            }
        }
        /// <summary>
        /// The null checks avoid creating commands just to raise change notifications.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            if (_cancelCommand != null)
                CancelCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Dirty tracking starts only after loading, so values written during the load happen
        /// before that point. In view mode it is never started.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await FillDataAsync();
            if (TrainingNeedRecord != null && !CanViewTrainingNeeds)
            {
                TrainingNeedRecord.SetStartMarkDirty();
            }
        }
        /// <summary>
        /// Writes the backing fields directly, so no change notifications are raised. Child view
        /// models this class created get their own Cleanup, and the lists are emptied before being
        /// dropped.
        /// </summary>
        public override void Cleanup()
        {
            _showOnBoardServiceCommand = null;
            _showLinkAppraisalCommand = null;
            _cancelCommand = null;
            _saveCommand = null;
            _appraisalData = null;

            _selectedCertificate = null;

            _selectedCourse = null;

            if (_selectedTrainingNeedRecord != null)
            {
                _selectedTrainingNeedRecord.Cleanup();
                _selectedTrainingNeedRecord = null;
            }

            if (_trainingNeedRecord != null)
            {
                _trainingNeedRecord.Cleanup();
                _trainingNeedRecord = null;
            }
            if(_crewManagerLookup!=null)
            {
                _crewManagerLookup.Cleanup();
                _crewManagerLookup = null;
            }
            if (_crewLookup != null)
            {
                _crewLookup.Cleanup();
                _crewLookup = null;
            }

            if (_certificateList != null)
            {
                _certificateList.Clear();
                _certificateList = null;
            }
            if (_trainingCourseList != null)
            {
                _trainingCourseList.Clear();
                _trainingCourseList = null;
            }
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_deliveryModes != null)
            {
                _deliveryModes.Clear();
                _deliveryModes = null;
            }
            if (_documentNameList != null)
            {
                _documentNameList.Cleanup();
                _documentNameList = null;
            }
            if (_crewingOfficeList != null)
            {
                _crewingOfficeList.Clear();
                _crewingOfficeList = null;
            }
            base.Cleanup();
        }
    }
}
