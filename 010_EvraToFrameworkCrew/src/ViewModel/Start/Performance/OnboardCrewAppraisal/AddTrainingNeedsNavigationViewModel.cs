/*
 * Drives an add or edit form for one crew training need, where the form can also be a vessel-side
 * or performance-appraisal sub-form. After Initialise creates an empty record, RefreshAsync reads
 * a parameter dictionary and loads statuses, training courses and delivery modes in parallel. It
 * then loads or wraps the record, attaches change handlers and sets the sign-on and sign-off date
 * limits. Course and document changes on the record flow back through OnCourseIdChange and
 * OnCourseFoundChanged, which refill or clear the dependent course, certificate and document
 * fields. Save either hands the record to the opening screen through the messenger or persists it
 * through the crewing data service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight;
using CrewDocumentTypeLookup = EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public class AddTrainingNeedsNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Set only by RefreshAsync. Its TrainingId picks edit mode, and its CrewId is sent with
        /// the record by SaveTrainingDetails.
        /// </summary>
        private CrewOnboardCrewingStartParameter _trainingNeeedParameter;
        private List<Lookup> _statusList;
        private Lookup _selectedStatus;
        private bool _isFromPerformance;
        /// <summary>
        /// Filled by GetCrewTrainingCourse. OnCourseIdChange looks course ids up in this list to
        /// copy the course name and the default delivery mode.
        /// </summary>
        private List<CrewTrainingCourseDetail> _traningCourseList;
        private AppraisalTrainingNeedsViewModel _trainingNeedRecord;
        private List<Lookup> _certificateList;
        private DateTime _signOnDate;
        private DateTime _signedOffDate;
        private List<Lookup> _deliveryModes;
        private DocumentNameLookupControlViewModel _documentNameList;
        #endregion

        #region  Properties
        public List<Lookup> StatusList
        {
            get { return _statusList; }
            set
            {
                Set(() => StatusList, ref _statusList, value);
            }
        }

        public Lookup SelectedStatus
        {
            get { return _selectedStatus; }
            set
            {
                // Set returns true only when the value actually changed, so reselecting the same
                // status does nothing. Setting the status to null also leaves the record's status
                // fields untouched.
                if (Set(() => SelectedStatus, ref _selectedStatus, value) && Default.IfNotNull(()=> SelectedStatus))
                {
                  TrainingNeedRecord.TstId = SelectedStatus.Identifier;
                  TrainingNeedRecord.TrainingStatus = SelectedStatus.Description;
                }
            }
        }

        public bool IsFromPerformance
        {
            get { return _isFromPerformance; }
            set
            {
                Set(() => IsFromPerformance, ref _isFromPerformance, value);
            }
        }

        public List<CrewTrainingCourseDetail> TraningCourseList
        {
            get { return _traningCourseList; }
            set
            {
                Set(() => TraningCourseList, ref _traningCourseList, value);
            }
        }

        public AppraisalTrainingNeedsViewModel TrainingNeedRecord
        {
            get { return _trainingNeedRecord; }
            set
            {
                Set(() => TrainingNeedRecord, ref _trainingNeedRecord, value);
            }
        }

        public List<Lookup> CertificateList
        {
            get { return _certificateList; }
            set
            {
                Set(() => CertificateList, ref _certificateList, value);
            }
        }

        public DateTime SignOnDate
        {
            get { return _signOnDate; }
            set
            {
                Set(() => SignOnDate, ref _signOnDate, value);
            }
        }

        public DateTime SignedOffDate
        {
            get { return _signedOffDate; }
            set
            {
                Set(() => SignedOffDate, ref _signedOffDate, value);
            }
        }

        public List<Lookup> DeliveryModes
        {
            get { return _deliveryModes; }
            set
            {
                Set(() => DeliveryModes, ref _deliveryModes, value);
            }
        }
        public DocumentNameLookupControlViewModel DocumentNameList
        {
            get { return _documentNameList; }
            set
            {
                Set(() => DocumentNameList, ref _documentNameList, value);
            }
        }
        #endregion


        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region constructor
        /// <summary>
        /// Validation rules are registered before any binding can query them. Dummy data is loaded
        /// only for the designer surface.
        /// </summary>
        public AddTrainingNeedsNavigationViewModel()
            : base("Add Training Needs", "Add Training Needs")
        {
            CreateValidations();
            if (IsInDesignMode)
            {
                LoadDummyData();
            }



        }

        #endregion

        #region overriden methods

        protected override void Initialise()
        {
            // New records start as not mandatory and as added by vessel. RefreshAsync may replace
            // this record or override IsAddedByVessel.
            TrainingNeedRecord = new AppraisalTrainingNeedsViewModel(new AppraisalTrainingNeeds() { IsMandatory = false, IsAddedByVessel = true }, NavigationContext, false);
            CertificateList = new List<Lookup>();
            // The callback keeps the record's DocId in step with the lookup's selection. The same
            // instance is reused when RefreshAsync preselects a document.
            DocumentNameList = new DocumentNameLookupControlViewModel(NavigationContext, DocumentNameChanged) { UsePersistantCacheMode = true };

        }

        public async override Task RefreshAsync(object parameter)
        {
            // Anything other than a string-keyed dictionary is ignored, and the form keeps its
            // Initialise defaults.
            var refreshParamter = parameter as Dictionary<string, object>;
            if (refreshParamter != null)
            {
                _trainingNeeedParameter = refreshParamter.ContainsKey("TrainingNeedsParameter") ? refreshParamter["TrainingNeedsParameter"] as CrewOnboardCrewingStartParameter : null;
                var trainingNeeds = refreshParamter.ContainsKey("TrainingNeeds") ? refreshParamter["TrainingNeeds"] as AppraisalTrainingNeeds : null;
                if (Default.IfNotNull(()=> _trainingNeeedParameter) && !string.IsNullOrWhiteSpace(_trainingNeeedParameter.TrainingId))
                {
                    Title = "Edit Training Needs";
                }

                // Ends any load still running from an earlier refresh before the three lookups
                // share the new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // GetStatusList writes its default status into whichever record exists when it
                // finishes. A record built later in this method does not receive that default from
                // here.
                await Task.WhenAll(GetStatusList(token), GetCrewTrainingCourse(token), FetchDeliveryModesAsync(token));

                IsFromPerformance = Default.IfNotNull(()=> _trainingNeeedParameter) && _trainingNeeedParameter.IsFromPerformance;
                // Edit mode, a TrainingId on the parameter, takes priority over a record passed in
                // directly. A passed-in record is used only when a parameter is also present,
                // because TempTndId comes from its CrewId.
                if (Default.IfNotNull(()=> _trainingNeeedParameter) && !string.IsNullOrWhiteSpace(_trainingNeeedParameter.TrainingId))
                    await GetTrainingDetailForEdit();
                else if (Default.IfNotNull(()=> trainingNeeds) && Default.IfNotNull(()=> _trainingNeeedParameter))
                    TrainingNeedRecord = new AppraisalTrainingNeedsViewModel(trainingNeeds, NavigationContext, false) { TempTndId = _trainingNeeedParameter.CrewId };
                if (Default.IfNotNull(()=> TrainingNeedRecord))
                {
                    // Called once by hand, because handlers are attached only further down, so
                    // course name, delivery mode and certificates are filled for a record that
                    // already has a course.
                    OnCourseIdChange(TrainingNeedRecord);
                    // A record that has a set id but no course id is marked with IsCourseFound set
                    // to true.
                    if (string.IsNullOrWhiteSpace(TrainingNeedRecord.CourseId) && !string.IsNullOrWhiteSpace(TrainingNeedRecord.SetId))
                    {
                        TrainingNeedRecord.IsCourseFound = true;
                    }
                    if (Default.IfNotNull(()=> _trainingNeeedParameter))
                        TrainingNeedRecord.SetId = _trainingNeeedParameter.SetId;
                    TrainingNeedRecord.IsAddedByVessel = IsVesselView;
                    // Called after all the programmatic assignments above and before the handlers
                    // are attached.
                    TrainingNeedRecord.SetStartMarkDirty();
                    TrainingNeedRecord.PropertyChanged += OnTrainingNeedRecordPropertyChanged;
                    TrainingNeedRecord.OnCourseIdChange += OnCourseIdChange;
                    TrainingNeedRecord.OnCourseFoundChanged += OnCourseFoundChanged;
                    // A stored document id also marks IsCourseFound. A lookup item is built from
                    // the stored id and description, so the document appears selected without a
                    // search.
                    if (!string.IsNullOrWhiteSpace(TrainingNeedRecord.DocId))
                    {
                        TrainingNeedRecord.IsCourseFound = true;
                        DocumentNameList.SelectedItem = new BaseScrollItem<CrewDocumentTypeLookup>(new CrewDocumentTypeLookup() { Identifier = TrainingNeedRecord.DocId, Description = TrainingNeedRecord.DocumentDescription });
                    }
                }

                if (Default.IfNotNull(()=> _trainingNeeedParameter))
                {
                    // The sign-off limit is never earlier than today. For example, a parameter
                    // date ten days ago gives today, while a date next month is kept as it is.
                    SignedOffDate = DateTime.Now.Date > _trainingNeeedParameter.SignedOffDate ? DateTime.Now.Date : _trainingNeeedParameter.SignedOffDate;
                    SignOnDate = _trainingNeeedParameter.SignOnDate;
                }
            }


        }

        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command if it is still missing. CanSave is then
            // re-evaluated, so the Save button follows the record's dirty state.
            if (Default.IfNotNull(()=> SaveCommand))
                SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Methods

        public override bool Validate()
        {
            // Both the record's rules and this view model's rules are always evaluated. Save
            // proceeds only when both pass.
            bool companyresult = Default.IfNotNull(()=> TrainingNeedRecord) && TrainingNeedRecord.Validate();
            return base.Validate() && companyresult;
        }

        /// <summary>
        /// Create validation Rules
        /// </summary>
        void CreateValidations()
        {
            // The key check keeps the rule from being added a second time if this method runs
            // again.
            if (!ValidationRules.ContainsKey(Default.GetPropertyName<Lookup>(() => SelectedStatus)))
            {

                ValidationRules.Add(Default.GetPropertyName<Lookup>(() => SelectedStatus), () =>
                {

                    if (SelectedStatus == null)
                    {
                        // A non-empty string marks the property invalid. An empty string means the
                        // status is valid.
                        return "Status cannot be blank";
                    }

                    else
                        return string.Empty;
                });
            }
        }

        /// <summary>
        /// Load dummy data to show in designer
        /// </summary>
        void LoadDummyData()
        {
            // Design-time sample values only. The runtime path gets these lists from the data
            // services.
            StatusList = new List<Lookup> { new Lookup() { Description = "Identified" }, new Lookup() { Description = "Assigned" }, new Lookup() { Description = "Completed" }, new Lookup() { Description = "Cancelled" } };
            SelectedStatus = StatusList.FirstOrDefault();
            TraningCourseList = new List<CrewTrainingCourseDetail> { new CrewTrainingCourseDetail() { CourseDescription = "VMS" }, new CrewTrainingCourseDetail() { CourseDescription = "EvraTo Safety Management Course" }, new CrewTrainingCourseDetail() { CourseDescription = "ITM Company Induction" },
                                                                   new CrewTrainingCourseDetail() { CourseDescription = "Port State Control" },new CrewTrainingCourseDetail() { CourseDescription = "Shipsure" },new CrewTrainingCourseDetail() { CourseDescription = "Course Not Found" }};
            CertificateList = new List<Lookup> { new Lookup() { Description = "Certificate 1" }, new Lookup() { Description = "Certificate 2" } };
            TrainingNeedRecord = new AppraisalTrainingNeedsViewModel(new AppraisalTrainingNeeds() { RaisedBy = "Sam Sample", RaisedOn = DateTime.Now.AddMonths(3), EstimatedCloseOut = DateTime.Now.AddMonths(2) }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

        }
        /// <summary>
        /// Any property change on the record can alter IsDirty, so command availability is
        /// refreshed.
        /// </summary>
        private void OnTrainingNeedRecordPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fires when the record's course id changes. The course name and delivery mode are always
        /// written to TrainingNeedRecord, not to the argument.
        /// </summary>
        private void OnCourseIdChange(AppraisalTrainingNeedsViewModel trainingNeed)
        {
            // The course must exist in TraningCourseList. An id that is unknown or blank takes the
            // clearing branch below.
            if (Default.IfNotNull(()=> trainingNeed) && (!string.IsNullOrWhiteSpace(trainingNeed.CourseId)) && TraningCourseList.Any(x => x.CourseId == trainingNeed.CourseId))
            {
                TrainingNeedRecord.CourseName = TraningCourseList.FirstOrDefault(x => x.CourseId == trainingNeed.CourseId).CourseDescription;
                TrainingNeedRecord.CouDeliveryMode = TraningCourseList.FirstOrDefault(x => x.CourseId == trainingNeed.CourseId).DefaultDeliveryMode;
                // The certificate load is fire-and-forget, so CertificateList fills in later and
                // this handler returns at once.
                _= GetCertificatesByCourseID(trainingNeed.CourseId);
            }
            else if (Default.IfNotNull(()=> CertificateList))
            {
                CertificateList.Clear();
                TrainingNeedRecord.CouDeliveryMode = null;
            }

        }

        /// <summary>
        /// The two states are exclusive. True clears the course, its certificates and the
        /// certificate name and keeps the document. False clears the course name and the document
        /// selection.
        /// </summary>
        private void OnCourseFoundChanged()
        {
            if (Default.IfNotNull(()=> TrainingNeedRecord))
            {
                if (TrainingNeedRecord.IsCourseFound)
                {
                    TrainingNeedRecord.CourseId = null;
                    TrainingNeedRecord.CourseName = null;
                    if (Default.IfNotNull(()=> CertificateList))
                        CertificateList.Clear();
                    // The list is emptied first for bindings still holding it, then dropped.
                    // OnCourseIdChange skips its clearing branch while it stays null.
                    CertificateList = null;
                    TrainingNeedRecord.CertificateName = null;
                }
                else
                {
                    TrainingNeedRecord.CourseName = null;
                    DocumentNameList.Clear();
                }
            }
        }

        /// <summary>
        /// To get Traning courses
        /// </summary>
        private async Task GetCrewTrainingCourse(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Passes the current record's CourseId, or null when there is no record. This runs
                // while the record from Initialise is still the current one.
                TraningCourseList = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingCourseByCourseId(Default.IfNotNull(()=> TrainingNeedRecord) ? TrainingNeedRecord.CourseId : null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetStatusList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                StatusList = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingNeedStatus(null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The first returned status becomes the default. The record fields are written
            // directly and again through the SelectedStatus setter. A cancelled or empty result
            // leaves the status unchanged.
            if (Default.IfNotNull(()=> StatusList) && StatusList.Any())
            {
                TrainingNeedRecord.TstId = StatusList.FirstOrDefault().Identifier;
                TrainingNeedRecord.TrainingStatus = StatusList.FirstOrDefault().Description;
                SelectedStatus = StatusList.FirstOrDefault();
            }

        }


        /// <summary>
        /// To Get Certificates
        /// </summary>
        private async Task GetCertificatesByCourseID(string courseId)
        {
            // A blank course id makes no request and keeps the current certificate list.
            if (!string.IsNullOrWhiteSpace(courseId))
            {
                // Ends the running operation before the certificate request takes the current
                // token.
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    CertificateList = await VMService.DataService.CrewingDataserviceAPI.GetCertificatesByCourseID(courseId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

        }
        private bool CanSave()
        {
            // Save is available only after the record has been edited since SetStartMarkDirty.
            return Default.IfNotNull(()=> TrainingNeedRecord) && TrainingNeedRecord.IsDirty;
        }

        private void Save()
        {
            if (Validate())
            {
                // In performance mode nothing is written to the service. The record goes back to
                // the opening screen, which persists it with the appraisal.
                if (IsFromPerformance)
                {
                    // Dirty state is cleared before sending, so the receiver gets a record marked
                    // as not dirty.
                    TrainingNeedRecord.ClearIsDirty();
                    string contextId = NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : null;
                    // The token ties the message to the parent screen. Without a parent context it
                    // is just "TrainingNeedRecord", so a receiver must register with this exact
                    // token.
                    string instanceId = "TrainingNeedRecord" + contextId;

                    Messenger.Default.Send(TrainingNeedRecord, instanceId);
                    CloseAfterSave();
                }

                else
                    _=SaveTrainingDetails();
            }
        }

        /// <summary>
        /// The record's entity is saved for the parameter's crew. The false argument is passed as
        /// is.
        /// </summary>
        private async Task SaveTrainingDetails()
        {
            UpdateResponse<AppraisalTrainingNeeds> results = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {

                results = await VMService.DataService.CrewingDataserviceAPI.SaveOBCrewTrainingNeedDetail(TrainingNeedRecord.Entity, _trainingNeeedParameter.CrewId, false, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (Default.IfNotNull(()=> results))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Training need saved successfully.");
                // Other views listening on this token reload their training-need lists before this
                // form closes.
                Messenger.Default.Send<bool>(true, "RefreshTrainingDetailsList");
                CloseAfterSave();
            }

            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Training need save failed.");
            }
        }


        /// <summary>
        /// Loads the stored training need named by the parameter's TrainingId.
        /// </summary>
        private async Task GetTrainingDetailForEdit()
        {
            AppraisalTrainingNeeds results = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                results = await VMService.DataService.CrewingDataserviceAPI.GetTrainingNeedDetailById(_trainingNeeedParameter.TrainingId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // When nothing is returned or the load is cancelled, the form keeps its current
            // record, normally the blank one from Initialise.
            if (Default.IfNotNull(()=> results))
            {

                TrainingNeedRecord = new AppraisalTrainingNeedsViewModel(results, NavigationContext, false);
            }


        }

        private async Task FetchDeliveryModesAsync(CancellationToken token)
        {
            List<TableAttribute> data = null;

            AddIsBusy();

            try
            {
                // Delivery modes come from the shared table-attribute store under the name
                // "TNDeliveryMode".
                data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TNDeliveryMode", token);
            }
            catch(OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            
            // Empty or cancelled results leave DeliveryModes unchanged, which is null on a first
            // load.
            if (Default.IfNotNull(()=> data) && data.Any())
            {
                // Each attribute's bit value becomes a string identifier. For example, BitValue 4
                // with description "Online" gives Identifier "4", Description "Online".
                DeliveryModes = data.Select(x => new Lookup()
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeDescription
                }).ToList();
            }
        }

        /// <summary>
        /// Called by the document lookup. A missing selection or entity clears DocId to null.
        /// </summary>
        private void DocumentNameChanged(BaseScrollItem<CrewDocumentTypeLookup> selectedDocumentName)
        {
            if (Default.IfNotNull(()=> TrainingNeedRecord))
            {
                TrainingNeedRecord.DocId = Default.IfNotNull(()=> selectedDocumentName) && Default.IfNotNull(()=> selectedDocumentName.Entity) ? selectedDocumentName.Entity.Identifier : null;
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Event handlers are detached before the record is cleaned up. Otherwise the record would
        /// keep this view model reachable through its subscriptions.
        /// </summary>
        public override void Cleanup()
        {
            if (Default.IfNotNull(()=> _statusList))
            {
                _statusList.Clear();
                _statusList = null;
            }
            if (Default.IfNotNull(()=> _traningCourseList))
            {
                _traningCourseList.Clear();
                _traningCourseList = null;
            }
            if (Default.IfNotNull(()=> _certificateList))
            {
                // The certificate list is emptied but the field itself keeps its reference.
                _certificateList.Clear();
            }
            if (Default.IfNotNull(()=> _selectedStatus))
            {
                _selectedStatus = null;
            }
            if (Default.IfNotNull(()=> _trainingNeedRecord))
            {
                _trainingNeedRecord.PropertyChanged -= OnTrainingNeedRecordPropertyChanged;
                _trainingNeedRecord.OnCourseIdChange -= OnCourseIdChange;
                _trainingNeedRecord.OnCourseFoundChanged -= OnCourseFoundChanged;
                _trainingNeedRecord.Cleanup();
                _trainingNeedRecord = null;
            }
            if (Default.IfNotNull(()=> _trainingNeeedParameter))
            {
                _trainingNeeedParameter = null;
            }
            if (Default.IfNotNull(()=> _deliveryModes))
            {
                _deliveryModes.Clear();
                _deliveryModes = null;
            }
            if (Default.IfNotNull(()=> _documentNameList))
            {
                _documentNameList.Cleanup();
                _documentNameList = null;
            }
            _saveCommand = null;
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();

        }

        #endregion

    }
}
