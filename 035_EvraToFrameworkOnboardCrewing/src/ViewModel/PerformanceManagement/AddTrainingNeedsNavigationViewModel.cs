/*
 * Drives an add-or-edit dialog for one crew training need. RefreshAsync unpacks a parameter
 * dictionary, loads statuses, training courses and delivery modes in parallel, and then settles on
 * a record: one fetched from the service, one passed in by the caller, or the blank record built
 * in Initialise. It then wires the record's events so that course, certificate and document fields
 * stay consistent, and so that any change re-evaluates whether Save can run. Save either hands the
 * record back to the caller through the messenger, when the dialog was opened from a performance
 * appraisal, or persists it through the crew service and broadcasts a list refresh. Cleanup
 * unhooks those events and releases the lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Request;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    /// <summary>
    /// Its title starts as "Add Training Needs" and switches to "Edit Training Needs" when the
    /// incoming parameter carries a training id.
    /// </summary>
    public class AddTrainingNeedsNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Start parameter taken from the refresh dictionary; it supplies the crew id, set id,
        /// sign-on and sign-off dates, and the appraisal rating list in SharedObject.
        /// </summary>
        private OnboardCrewingStartParameter _trainingNeeedParameter;
        private List<MarineLookup> _statusList;
        private MarineLookup _selectedStatus;
        private bool _isFromPerformance;
        private List<MarineLookup> _traningCourseList;
        private AppraisalTrainingNeedsViewModel _trainingNeedRecord;
        private List<MarineLookup> _certificateList;
        private DateTime _signOnDate;
        private DateTime _signedOffDate;
        private List<Lookup> _deliveryModes;
        private OnboardDocumentNameLookupControlViewModel _documentNameList;

        /// <summary>
        /// Appraisal ratings the need can be raised against; it holds only when a rating list was
        /// passed in, and is otherwise null.
        /// </summary>
        private SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel>
            _trainingAgainstRatingList;

        /// <summary>
        /// True when there is no rating list or it is empty, so the rating section can be hidden.
        /// </summary>
        private bool _trainingAgainstRatingNotVisible;
        private RelayCommand _saveCommand;
        private RelayCommand _selectTraningAgainstRatingCommand;

        
        #endregion

        #region Properties
        public List<MarineLookup> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }
        /// <summary>
        /// Only an actual change of selection (Set returns true) is copied into the record's TstId;
        /// clearing the selection leaves TstId at its last value.
        /// </summary>
        public MarineLookup SelectedStatus
        {
            get { return _selectedStatus; }
            set
            {
                if (Set(() => SelectedStatus, ref _selectedStatus, value))
                {
                    if (SelectedStatus != null)
                    {
                        TrainingNeedRecord.TstId = SelectedStatus.Identifier;
                    }
                }
            }
        }
        public bool IsFromPerformance
        {
            get { return _isFromPerformance;}
            set{Set(() => IsFromPerformance, ref _isFromPerformance, value);}
        }
        public List<MarineLookup> TraningCourseList
        {
            get { return _traningCourseList; }
            set { Set(() => TraningCourseList, ref _traningCourseList, value); }
        }

        /// <summary>
        /// Replaced wholesale in edit and pass-in modes, so handlers are attached in RefreshAsync
        /// only after the final instance is chosen.
        /// </summary>
        public AppraisalTrainingNeedsViewModel TrainingNeedRecord
        {
            get { return _trainingNeedRecord; }
            set { Set(() => TrainingNeedRecord, ref _trainingNeedRecord, value); }
        }

        public List<MarineLookup> CertificateList
        {
            get { return _certificateList; }
            set { Set(() => CertificateList, ref _certificateList, value); }
        }
        /// <summary>
        /// Plain bound values copied from the start parameter at the end of RefreshAsync.
        /// </summary>
        public DateTime SignOnDate
        {
            get { return _signOnDate; }
            set { Set(() => SignOnDate, ref _signOnDate, value); }
        }
        public DateTime SignedOffDate
        {
            get { return _signedOffDate; }
            set { Set(() => SignedOffDate, ref _signedOffDate, value); }
        }
        public List<Lookup> DeliveryModes
        {
            get { return _deliveryModes; }
            set{Set(() => DeliveryModes, ref _deliveryModes, value);}
        }

        public OnboardDocumentNameLookupControlViewModel DocumentNameList
        {
            get { return _documentNameList; }
            set { Set(() => DocumentNameList, ref _documentNameList, value); }
        }

        public SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> TrainingAgainstRatingList
        {
            get { return _trainingAgainstRatingList; }
            set
            {
                Set(() => TrainingAgainstRatingList, ref _trainingAgainstRatingList, value);

            }
        }
        public bool TrainingAgainstRatingNotVisible
        {
            get { return _trainingAgainstRatingNotVisible; }
            set{Set(() => TrainingAgainstRatingNotVisible, ref _trainingAgainstRatingNotVisible, value);}
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Validation rules are registered before the design-time data is loaded, so the designer's
        /// SelectedStatus assignment already has its rule in place.
        /// </summary>
        public AddTrainingNeedsNavigationViewModel()
            : base("Add Training Needs", "Add Training Needs", null)
        {
            CreateValidations();
            if (IsInDesignMode)
            {
                LoadDummyData();
            }
        }

        #endregion
        #region Commands
       
        /// <summary>
        /// Each command is built lazily on first access and then reused; CanSave is re-queried
        /// whenever RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        public RelayCommand SelectTraningAgainstRatingCommand => _selectTraningAgainstRatingCommand ?? (_selectTraningAgainstRatingCommand = new RelayCommand(SelectTrainingAgainstRating));
        #endregion
       

        #region Base_Overrides
        /// <summary>
        /// The fresh record defaults to not mandatory and added by vessel; the document lookup
        /// calls DocumentNameChanged when its selection changes and keeps its cache across uses.
        /// </summary>
        protected override void Initialise()
        {
            TrainingNeedRecord = new AppraisalTrainingNeedsViewModel(new AppraisalTrainingNeeds() { IsMandatory = false, IsAddedByVessel = true }, NavigationContext);
            CertificateList = new List<MarineLookup>();
            DocumentNameList = new OnboardDocumentNameLookupControlViewModel(NavigationContext,DocumentNameChanged){UsePersistantCacheMode = true };

        }
        /// <summary>
        /// Anything other than a string-keyed dictionary is ignored, and a missing key is treated
        /// as null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var refreshParamter = parameter as Dictionary<string, object>;
            if (refreshParamter != null)
            {

                _trainingNeeedParameter = refreshParamter.ContainsKey("TrainingNeedsParameter") ? refreshParamter["TrainingNeedsParameter"] as OnboardCrewingStartParameter : null;
                var trainingNeeds = refreshParamter.ContainsKey("TrainingNeeds") ? refreshParamter["TrainingNeeds"] as AppraisalTrainingNeeds : null;

                if (_trainingNeeedParameter != null && !string.IsNullOrWhiteSpace(_trainingNeeedParameter.TrainingId))
                {
                    Title = "Edit Training Needs";
                }

                // The rating list is used only if SharedObject really is that collection type;
                // each item's Entity is wrapped in a new view model instead of reusing the
                // caller's instances.
                var tmpList = _trainingNeeedParameter != null && _trainingNeeedParameter.SharedObject != null ? _trainingNeeedParameter.SharedObject as SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> : null;
                TrainingAgainstRatingList = tmpList != null ? new SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel>(NavigationContext, tmpList.Select(x => new AppraisalItemDetailsResponseViewModel(x.Entity, NavigationContext)).ToList()) : null;
                TrainingAgainstRatingNotVisible = TrainingAgainstRatingList == null || !TrainingAgainstRatingList.Any();
                // A new token replaces the previous one before the three loads start, and all
                // three share it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The loads run concurrently and are all awaited, so the course list is available
                // before OnCourseIdChange reads it below.
                await Task.WhenAll(GetStatusList(token),GetCrewTrainingCourse(token),FetchDeliveryModesAsync(token));
                IsFromPerformance = _trainingNeeedParameter != null && _trainingNeeedParameter.IsFromPerformance;
                // Edit mode (a training id, not from performance) reloads the record from the
                // service. Otherwise a record passed by the caller is wrapped with TempTndId taken
                // from the crew id. If neither applies, the blank record from Initialise is kept.
                if (_trainingNeeedParameter != null && !string.IsNullOrWhiteSpace(_trainingNeeedParameter.TrainingId) && !IsFromPerformance)
                {
                    await GetTrainingDetailForEdit();
                }
                else if(trainingNeeds != null && _trainingNeeedParameter!=null)
                {
                    TrainingNeedRecord = new AppraisalTrainingNeedsViewModel(trainingNeeds, NavigationContext){TempTndId = _trainingNeeedParameter.CrewId};
                }

                if (TrainingNeedRecord != null)
                {
                    // Called by hand once, because the OnCourseIdChange event is not yet
                    // subscribed and a loaded CourseId would otherwise never fill the course name
                    // or certificates.
                    OnCourseIdChange(TrainingNeedRecord);
                    // A record with a set id but no course id is shown as course found, with its
                    // alternate course text cleared; OnCourseFoundChanged is not hooked yet, so
                    // its clearing logic does not run here.
                    if (string.IsNullOrWhiteSpace(TrainingNeedRecord.CourseId) && !string.IsNullOrWhiteSpace(TrainingNeedRecord.SetId))
                    {
                        TrainingNeedRecord.IsCourseFound = true;
                        TrainingNeedRecord.AlternateCourse = null;
                    }
                    // Each rating whose AidId appears in the record's AidIds is ticked. For
                    // example, AidIds {A, C} against ratings A, B and C ticks A and C, and the
                    // selected count becomes 2.
                    if (TrainingAgainstRatingList!=null && TrainingNeedRecord.AidIds != null)
                    {
                        foreach (var detail in TrainingAgainstRatingList)
                        {
                            foreach (var item in TrainingNeedRecord.AidIds)
                            {
                                if (detail.AidId == item)
                                {
                                    detail.IsChecked = true;
                                }
                            }
                        }
                        SelectTrainingAgainstRating();
                    }
                    if (_trainingNeeedParameter != null)
                    {
                        TrainingNeedRecord.SetId = _trainingNeeedParameter.SetId;
                    }
                    // Overrides the Initialise default with whatever the current view reports.
                    TrainingNeedRecord.IsAddedByVessel = IsVesselView;
                    // Called after the final field assignments above, so those assignments come
                    // before it.
                    TrainingNeedRecord.SetStartMarkDirty();
                    // Subscribing only now means none of the setup writes above reach
                    // RaiseCommandChanges or the course handlers.
                    TrainingNeedRecord.PropertyChanged += TrainingNeedRecord_PropertyChanged;
                    TrainingNeedRecord.OnCourseIdChange += OnCourseIdChange;
                    TrainingNeedRecord.OnCourseFoundChanged += OnCourseFoundChanged;
                    TrainingAgainstRatingList?.ToList().ForEach(item =>
                    {
                        item.OnSelectedRatingChanged += TrainingAgainstRating_SelectedRatingChanged;
                        item.SetStartMarkDirty();
                    });
                    // A linked document marks the course as found and preselects that document in
                    // the lookup, using the id and description already stored on the record.
                    if (!string.IsNullOrWhiteSpace(TrainingNeedRecord.DocId))
                    {
                        TrainingNeedRecord.IsCourseFound = true;
                        DocumentNameList.SelectedItem =
                            new BaseScrollItem<OBCrewDocumentTypeLookup>(
                                new OBCrewDocumentTypeLookup() { Identifier = TrainingNeedRecord.DocId,Description = TrainingNeedRecord.DocumentDescription});
                    }
                }
                if (_trainingNeeedParameter != null)
                {
                    // The sign-off date is never earlier than today: a parameter date in the past
                    // becomes today's date, and a future one is kept.
                    SignedOffDate = DateTime.Now.Date > _trainingNeeedParameter.SignedOffDate
                        ? DateTime.Now.Date
                        : _trainingNeeedParameter.SignedOffDate;
                    SignOnDate = _trainingNeeedParameter.SignOnDate;
                }

            }
        }

        /// <summary>
        /// SaveCommand is refreshed first and then the base class raises its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            var trainingNeedRecordValidation = TrainingNeedRecord != null && TrainingNeedRecord.Validate();
            // The non-short-circuit & makes base validation, including the status rule, run even
            // when the record is invalid; a missing record always fails.
            return base.Validate() & trainingNeedRecordValidation;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The ContainsKey guard stops a second call from registering the same property key twice.
        /// </summary>
        private void CreateValidations()
        {
            if (!ValidationRules.ContainsKey(GetPropertyName(() => SelectedStatus)))
            {
                ValidationRules.Add(GetPropertyName(() => SelectedStatus), () =>
                {
                    if (SelectedStatus == null)
                    {
                        return  "Status cannot be blank";
                    }

                    return string.Empty;
                });
            }
        
        }
        private void LoadDummyData()
        {
            StatusList = new List<MarineLookup>()
            {
                new MarineLookup(){ Description = "Identified"},
                new MarineLookup(){ Description = "Assigned"},
                new MarineLookup(){ Description = "Completed"},
                new MarineLookup(){ Description = "Cancelled"}
            };
            SelectedStatus = StatusList.FirstOrDefault();
            TraningCourseList=new List<MarineLookup>()
            {
                new MarineLookup(){ Description = "VMS"},
                new MarineLookup(){ Description = "Fleet Safety Management Course"},
                new MarineLookup(){ Description = "ITM Company Induction"},
                new MarineLookup(){ Description = "Port State Control"},
                new MarineLookup(){ Description = "Shipsure"},
                new MarineLookup(){ Description = "Course Not Found"}
            };
            CertificateList = new List<MarineLookup>()
            {
                new MarineLookup(){ Description = "Certificate 1"},
                new MarineLookup(){ Description = "Certificate 2"}
            };
            TrainingNeedRecord = new AppraisalTrainingNeedsViewModel(new AppraisalTrainingNeeds(){RaisedBy = "Jordan Doe",RaisedOn = DateTime.Now.AddMonths(3),EstimatedCloseOut = DateTime.Now.AddMonths(2)},Common.Services.Default.NavigationContext.DesignContext());
            TrainingNeedRecord.AlternateCourse = "Crash Course";
        }

        /// <summary>
        /// Any property change on the record re-evaluates CanSave.
        /// </summary>
        private void TrainingNeedRecord_PropertyChanged(object sender, PropertyChangedEventArgs eventArg)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// When the course id matches a loaded course, that course's description becomes the course
        /// name and a certificate load for it begins. An empty or unknown id clears the certificate
        /// list instead. TraningCourseList must be non-null here.
        /// </summary>
        private void OnCourseIdChange(AppraisalTrainingNeedsViewModel trainingNeed )
        {
            if (trainingNeed != null && !string.IsNullOrWhiteSpace(trainingNeed.CourseId) && TraningCourseList.Any(x=>x.Identifier == trainingNeed.CourseId) )
            {
                TrainingNeedRecord.CourseName = TraningCourseList.FirstOrDefault(x => x.Identifier == trainingNeed.CourseId).Description;
                var certificateList =  GetCertificatesByCourseID(trainingNeed.CourseId);
            }
            else if (CertificateList != null)
            {
                CertificateList.Clear();
            }
        }

        private void TrainingAgainstRating_SelectedRatingChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Switching to course found drops the course id, the certificate list and the certificate
        /// name. Switching back drops the alternate course, the course name and the document
        /// selection together with its id and description.
        /// </summary>
        private void OnCourseFoundChanged()
        {
            if (TrainingNeedRecord != null)
            {
                if (TrainingNeedRecord.IsCourseFound)
                {
                    TrainingNeedRecord.CourseId = null;
                    CertificateList?.Clear();
                    CertificateList = null;
                    TrainingNeedRecord.CertificateName = null;
                }
                else
                {
                    TrainingNeedRecord.AlternateCourse = null;
                    TrainingNeedRecord.CourseName = null;
                    DocumentNameList.Clear();
                    TrainingNeedRecord.DocId = null;
                    TrainingNeedRecord.DocumentDescription = null;
                }
            }
        }

        /// <summary>
        /// If the load is cancelled, the list keeps its previous value; the finally block keeps the
        /// busy counter balanced on every path.
        /// </summary>
        private async Task GetCrewTrainingCourse(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                TraningCourseList = await VMService.DataService.CrewOnboardAPI.GetCrewTrainingCourse(null,token);

            }
            catch (OperationCanceledException)
            {
                // no implmentation required
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        
        /// <summary>
        /// After loading, the first status becomes the default. TstId and TrainingStatus are
        /// written straight to TrainingNeedRecord, which therefore must already exist, and
        /// SelectedStatus then follows.
        /// </summary>
        private async Task GetStatusList(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                StatusList = await VMService.DataService.CrewOnboardAPI.GetCrewTrainingNeedStatus(null,token);

            }
            catch (OperationCanceledException)
            {
                // no implmentation required
            }
            finally
            {
                RemoveIsBusy();
            }

            if (StatusList != null && StatusList.Any())
            {
                TrainingNeedRecord.TstId = StatusList.FirstOrDefault().Identifier;
                TrainingNeedRecord.TrainingStatus = StatusList.FirstOrDefault().Description;
                SelectedStatus = StatusList.FirstOrDefault();
            }
        }
        
        /// <summary>
        /// Does nothing for a blank id. Otherwise it releases the current token and uses the
        /// current cancellation token for the call. The first certificate returned becomes the
        /// record's certificate name; an empty result leaves the name unchanged.
        /// </summary>
        private async Task GetCertificatesByCourseID(string courseId)
        {
            if (!string.IsNullOrWhiteSpace(courseId))
            {
                ReleaseCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    CertificateList = await VMService.DataService.CrewOnboardAPI.GetCertificatesByCourseID(courseId, GetCurrentCancellationToken());

                }
                catch (OperationCanceledException)
                {
                    // no implmentation required
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (CertificateList != null && CertificateList.Any())
                {
                    TrainingNeedRecord.CertificateName = CertificateList.FirstOrDefault().Description;
                }
            }
        }
        /// <summary>
        /// Rows of the "TNDeliveryMode" table attribute become lookups keyed by BitValue as text.
        /// An empty or cancelled load leaves DeliveryModes as it was.
        /// </summary>
        private async Task FetchDeliveryModesAsync(CancellationToken token)
        {
            List<TableAttribute> data = null;

            AddIsBusy();

            try
            {
                data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TNDeliveryMode", token);

            }
            catch (OperationCanceledException)
            {
                // no implmentation required
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                DeliveryModes = data.Select(x => new Lookup()
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeDescription,
                }).ToList();
            }
        }
        /// <summary>
        /// Counts only checked items that have an Entity and stores the count on the collection for
        /// display.
        /// </summary>
        private void SelectTrainingAgainstRating()
        {
            if (TrainingAgainstRatingList != null)
            {
                TrainingAgainstRatingList.SelectedItemCount = TrainingAgainstRatingList.Count(x => x.Entity != null  && x.IsChecked);
            }

        }

        /// <summary>
        /// A null selection, or one without an Entity, sets the document id, document description
        /// and course name all to null; otherwise all three take the lookup's values, with the
        /// description also used as the course name.
        /// </summary>
        private void DocumentNameChanged(BaseScrollItem<OBCrewDocumentTypeLookup> selectedDocumentName)
        {
            if (TrainingNeedRecord != null)
            {
                TrainingNeedRecord.DocId = selectedDocumentName != null && selectedDocumentName.Entity != null? selectedDocumentName.Entity.Identifier : null;
                TrainingNeedRecord.DocumentDescription = selectedDocumentName != null && selectedDocumentName.Entity != null ? selectedDocumentName.Entity.Description : null;
                TrainingNeedRecord.CourseName = selectedDocumentName != null && selectedDocumentName.Entity != null ? selectedDocumentName.Entity.Description : null;
            }
        }
        /// <summary>
        /// Rebuilds AidIds from the checked ratings only when at least one is checked; with nothing
        /// checked, the record's existing AidIds stay as they are.
        /// </summary>
        private void SaveTrainingAgainstRating()
        {
            if (TrainingNeedRecord != null && TrainingAgainstRatingList != null && TrainingAgainstRatingList.Any(x => x.IsChecked))
            {
                TrainingNeedRecord.AidIds = new List<string>();
                TrainingNeedRecord.AidIds.AddRange(TrainingAgainstRatingList.Where(x => x.IsChecked).Select(x => x.Entity.AidId));
            }
            
        }

        #endregion

        #region CommandMethods
        
        /// <summary>
        /// Save is enabled only when a record exists and the navigation context reports unsaved
        /// changes.
        /// </summary>
        private bool CanSave()
        {
            return TrainingNeedRecord!=null && NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// Nothing happens unless validation passes. From a performance appraisal, the record is
        /// cleared of dirty state, given its rating ids, sent under the "TrainingNeedRecord" token
        /// and the dialog closes without any service call. Otherwise the record is persisted
        /// through SaveTrainingDetails.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                if (IsFromPerformance)
                {
                    TrainingNeedRecord.ClearIsDirty();
                    SaveTrainingAgainstRating();
                    Messenger.Default.Send(TrainingNeedRecord,"TrainingNeedRecord");
                    CloseAfterSave();
                }
                else
                {
                    var tmp = SaveTrainingDetails();
                }
            }
        }
        /// <summary>
        /// The request carries the record's entity and the crew id from the start parameter. A null
        /// result, including one left by cancellation, shows the failure alert and keeps the dialog
        /// open. Success alerts, sends true under "RefreshTrainingDetailsList" and closes.
        /// </summary>
        private async Task SaveTrainingDetails()
        {
            UpdateResponse<AppraisalTrainingNeeds> results  = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var request = new SaveOBCrewTrainingNeedDetailRequest() {  TrainingNeedDetail = TrainingNeedRecord.Entity,  CrewId = _trainingNeeedParameter.CrewId };
                results = await VMService.DataService.VesselOnboardCrewService.SaveOBCrewTrainingNeedDetail(request, false, token);
            }
            catch (OperationCanceledException)
            {
                // no implmentation required
            }
            finally
            {
                RemoveIsBusy();
            }


            if (results != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Saved, "Training need saved successfully.");
                Messenger.Default.Send(true, "RefreshTrainingDetailsList");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Training need save failed.");
            }

        }
        /// <summary>
        /// Uses its own fresh token, replacing the one the parallel loads used. A null result
        /// leaves the current record in place; otherwise the record is replaced and ratings
        /// matching its AidIds are ticked and counted.
        /// </summary>
        private async Task GetTrainingDetailForEdit()
        {
            
            AppraisalTrainingNeeds results = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                results = await VMService.DataService.VesselOnboardCrewService.GetTrainingNeedDetailById(_trainingNeeedParameter.TrainingId,token);
            }
            catch (OperationCanceledException)
            {
                // no implmentation required
            }
            finally
            {
                RemoveIsBusy();
            }


            if (results != null)
            {
                TrainingNeedRecord = new AppraisalTrainingNeedsViewModel(results, NavigationContext);
                if (TrainingNeedRecord != null && TrainingAgainstRatingList!=null && TrainingNeedRecord.AidIds!=null)
                {
                    foreach (var detail in TrainingAgainstRatingList)
                    {
                        foreach (var item in TrainingNeedRecord.AidIds)
                        {
                            if (detail.AidId == item)
                            {
                                detail.IsChecked = true;
                            }
                        }
                    }
                    SelectTrainingAgainstRating();
                }
                
            }

        }
        #endregion
        #region Dispose

        /// <summary>
        /// Handlers are detached before the record's own Cleanup so that it can no longer call back
        /// into this view model; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
            if (_traningCourseList != null)
            {
                _traningCourseList.Clear();
                _traningCourseList = null;
            }
            if (_certificateList != null)
            {
                _certificateList.Clear();
                
            }

            if (_selectedStatus != null)
            {
                _selectedStatus = null;
            }

            if (_trainingNeedRecord != null)
            {
                _trainingNeedRecord.PropertyChanged -= TrainingNeedRecord_PropertyChanged;
                _trainingNeedRecord.OnCourseIdChange -= OnCourseIdChange;
                 _trainingNeedRecord.OnCourseFoundChanged -= OnCourseFoundChanged;
                _trainingNeedRecord.Cleanup();
                _trainingNeedRecord = null;
            }

            if (_trainingNeeedParameter != null)
            {
                _trainingNeeedParameter = null;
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

            if (_trainingAgainstRatingList != null)

            {
                _trainingAgainstRatingList.Cleanup();
                _trainingAgainstRatingList = null;
            }

            #region disposeCommands

            _saveCommand = null;
            
            #endregion
            base.Cleanup();
        }
        #endregion
    }
}
