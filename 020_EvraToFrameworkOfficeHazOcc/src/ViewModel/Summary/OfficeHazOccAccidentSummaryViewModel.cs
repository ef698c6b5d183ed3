/*
 * Loads one office hazardous-occurrence accident summary and backs its view with lookup lists,
 * current selections, a parent-report picker, a user and role picker, linked defects and linked
 * insurance claims. Refresh clears the earlier state and starts GetSummaryDetails without awaiting
 * it. That method works in stages: the summary and child reports load first, then the lookups and
 * parent report that are matched against the summary's IDs, then the classification description,
 * and last the defect and claim view models keyed by the summary's ImrId. Selection setters copy
 * chosen identifiers back into SummaryDetail. Save validates the summary and then saves it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using OfficeAccidentSummary = EvraTo.Contracts.Custom.HazardousOccurrences.OfficeAccidentSummary;


namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Summary
{
    public class OfficeHazOccAccidentSummaryViewModel : BaseViewModel
    {
        /// <summary>
        /// Called with no arguments whenever SummaryDetail raises any property change, so a host
        /// can react to edits without subscribing to the inner view model.
        /// </summary>
        public Action OnPropertyChanged;
        /// <summary>
        /// Called when SummaryDetail reports a save. GetSummaryDetails also hands this delegate to
        /// the defect wrapper, so link and unlink there reach the same handler.
        /// </summary>
        public Action SaveExecuted;
        /// <summary>
        /// When true, the SelectedUser and SelectedRole setters store the value but skip their
        /// change handlers. It starts false and SetDetailsOnRefresh sets it back to false after
        /// each callback.
        /// </summary>
        private bool _isInitialLoad = false;
        /// <summary>
        /// Incremented at the start of each GetSummaryDetails run. A run that resumes after an
        /// await and finds a different value stops, so a stale load cannot overwrite a newer one.
        /// For example, two quick Refresh calls give versions 1 and 2, and run 1 returns at its
        /// next check.
        /// </summary>
        private int _summaryLoadVersion;
        /// <summary>
        /// Kept after construction for GetIsPassengerVessel, which reads IncidentCommon from it.
        /// </summary>
        private OfficeHazOccPreviewResponseViewModel _parameter;

        private List<DataServices.Shared.Contracts.Common.Lookup> _ashoreLocations;

        private List<DataServices.Shared.Contracts.Common.Lookup> _onBoardLocations;

        private string _reportTypeId;

        private string _incidentId;

        private string _vesselId;
        private string _vesselName;
        private string _reportStatusId;
        private string _referenceNumber;
        private string _type;
        private BaseScrollItem<hazOccLookupWrapper> _selectedParent;

        /// <summary>
        /// Changing the value through this setter writes the parent's ReportID into
        /// SummaryDetail.ParentReportId. Loading code assigns the backing field directly to skip
        /// that write.
        /// </summary>
        public BaseScrollItem<hazOccLookupWrapper> SelectedParent
        {
            get { return _selectedParent; }
            set
            {
                if (Set(() => SelectedParent, ref _selectedParent, value))
                {
                    OnSelectedParentChanged();
                }
            }
        }

        private HazOccControlViewModel _parentLookup;

        public HazOccControlViewModel ParentLookup
        {
            get { return _parentLookup; }
            set
            {
                Set(() => ParentLookup, ref _parentLookup, value);
            }
        }
        private List<DataServices.Shared.Contracts.Common.Lookup> _reportLocations;

        public List<DataServices.Shared.Contracts.Common.Lookup> ReportLocations
        {
            get { return _reportLocations; }
            set
            {
                Set(() => ReportLocations, ref _reportLocations, value);
            }
        }

        private DataServices.Shared.Contracts.Common.Lookup _selectedReportLocation;

        /// <summary>
        /// ChangeLocation resets this to null when a summary is loaded.
        /// </summary>
        public DataServices.Shared.Contracts.Common.Lookup SelectedReportLocation
        {
            get { return _selectedReportLocation; }
            set
            {
                if (Set(() => SelectedReportLocation, ref _selectedReportLocation, value))
                {
                }
            }
        }

        private bool _showPort;

        public bool ShowPort
        {
            get { return _showPort; }
            set
            {
                Set(() => ShowPort, ref _showPort, value);
            }
        }

        private bool _showLocationName;
        public bool ShowLocationName
        {
            get { return _showLocationName; }
            set
            {
                Set(() => ShowLocationName, ref _showLocationName, value);
            }
        }

        private OfficeAccidentSummaryViewModel _summaryDetail;

        public OfficeAccidentSummaryViewModel SummaryDetail
        {
            get
            {
                return _summaryDetail;
            }
            set
            {
                Set(() => SummaryDetail, ref _summaryDetail, value);
            }
        }

        private bool _isReadOnlyMode;

        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set
            {
                if (Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value))
                {
                    if (!IsReadOnlyMode)
                    {
                        if (SummaryDetail != null)
                        {
                        }
                    }
                }
            }
        }

        private List<OfficeHazoccClassification> _classificationLookup;

        public List<OfficeHazoccClassification> ClassificationLookup
        {
            get { return _classificationLookup; }
            set
            {
                Set(() => ClassificationLookup, ref _classificationLookup, value);
            }
        }

        private OfficeHazoccClassification _selectedClassification;

        /// <summary>
        /// A change through this setter copies the classification into SummaryDetail and fetches
        /// its description. GetClassificationLookup sets the field directly so that loading starts
        /// neither step.
        /// </summary>
        public OfficeHazoccClassification SelectedClassification
        {
            get { return _selectedClassification; }
            set
            {
                if (Set(() => SelectedClassification, ref _selectedClassification, value))
                {
                    OnSelectedClassificationChanged();
                }
            }
        }

        private string _classificationDescription;

        public string ClassificationDescription
        {
            get { return _classificationDescription; }
            set { Set(() => ClassificationDescription, ref _classificationDescription, value); }
        }

        private List<DataServices.Shared.Contracts.Common.Lookup> _actualSeverityLookup;

        public List<DataServices.Shared.Contracts.Common.Lookup> ActualSeverityLookup
        {
            get { return _actualSeverityLookup; }
            set
            {
                Set(() => ActualSeverityLookup, ref _actualSeverityLookup, value);
            }
        }

        private DataServices.Shared.Contracts.Common.Lookup _selectedActualSeverity;

        /// <summary>
        /// A change here copies the identifier into SummaryDetail.ActualSeverityId. The lookup
        /// loader sets the field directly when it restores the stored value.
        /// </summary>
        public DataServices.Shared.Contracts.Common.Lookup SelectedActualSeverity
        {
            get { return _selectedActualSeverity; }
            set
            {
                if (Set(() => SelectedActualSeverity, ref _selectedActualSeverity, value))
                {
                    OnSelectedActualSeverityChanged();
                }
            }
        }

        private DataServices.Shared.Contracts.Common.Lookup _selectedInvestigator;

        /// <summary>
        /// Selecting an investigator writes its identifier into SummaryDetail.InvestigateRank and
        /// shows its description as CrewRank.
        /// </summary>
        public DataServices.Shared.Contracts.Common.Lookup SelectedInvestigator
        {
            get { return _selectedInvestigator; }
            set
            {
                if (Set(() => SelectedInvestigator, ref _selectedInvestigator, value))
                {
                    OnSelectedInvestigatorChanged();
                }
            }
        }

        string _crewRank;

        public string CrewRank
        {
            get { return _crewRank; }
            set
            {
                if (Set(() => CrewRank, ref _crewRank, value))
                {
                }
            }
        }

        private List<DataServices.Shared.Contracts.Common.Lookup> _crewRanks;

        public List<DataServices.Shared.Contracts.Common.Lookup> CrewRanks
        {
            get { return _crewRanks; }
            set
            {
                Set(() => CrewRanks, ref _crewRanks, value);
            }
        }

        private List<IncidentPreviewViewModel> _childReports;

        public List<IncidentPreviewViewModel> ChildReports
        {
            get { return _childReports; }
            set
            {
                Set(() => ChildReports, ref _childReports, value);
            }
        }

        private bool _hasChildReports;
        /// <summary>
        /// Has no setter. GetChildReports sets the field and raises the change itself.
        /// </summary>
        public bool HasChildReports
        {
            get { return _hasChildReports; }
        }

        private string _parentReport;

        public string ParentReport
        {
            get { return _parentReport; }
            set { Set(() => ParentReport, ref _parentReport, value); }
        }

        private bool _isPassengerAccident;

        public bool IsPassengerAccident
        {
            get { return _isPassengerAccident; }
            set { Set(() => IsPassengerAccident, ref _isPassengerAccident, value); }
        }

        private OfficeHazOccDefectDetailsWrapper _hazOccDefectDetails;
        public OfficeHazOccDefectDetailsWrapper HazOccDefectDetails
        {
            get { return _hazOccDefectDetails; }
            set { Set(() => HazOccDefectDetails, ref _hazOccDefectDetails, value); }
        }

        private bool _isDefectManagerSelected = true;
        /// <summary>
        /// Defaults to true. The two DefectManager commands set it to true or false.
        /// </summary>
        public bool IsDefectManagerSelected
        {
            get { return _isDefectManagerSelected; }
            set
            {
                Set(() => IsDefectManagerSelected, ref _isDefectManagerSelected, value);
            }
        }

        private LinkedOfficeHazOccInsuranceClaimCollectionViewModel _linkedInsuranceClaims;

        public LinkedOfficeHazOccInsuranceClaimCollectionViewModel LinkedInsuranceClaims
        {
            get { return _linkedInsuranceClaims; }
            set { Set(() => LinkedInsuranceClaims, ref _linkedInsuranceClaims, value); }
        }


        private UserLookupControlViewModel _userLookup;
        public UserLookupControlViewModel UserLookup
        {
            get
            {
                return _userLookup;
            }
            set
            {
                Set(() => UserLookup, ref _userLookup, value);
            }


        }
        private BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse> _selectedUser;

        /// <summary>
        /// The change handler picks the matching role from RoleList, unless _isInitialLoad is set.
        /// </summary>
        public BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse> SelectedUser
        {
            get { return _selectedUser; }
            set
            {
                if (Set(() => SelectedUser, ref _selectedUser, value))
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedUserChanged();
                    }
                }
            }
        }

        private List<RoleDetails> _roleList;
        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }

        private RoleDetails _selectedRole;

        /// <summary>
        /// A change writes the role identifier into SummaryDetail.InvestigateRank, unless
        /// _isInitialLoad is set.
        /// </summary>
        public RoleDetails SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedRoleChanged();
                    }
                }
            }
        }

        private RelayCommand _changeLocationCommand;
        public RelayCommand ChangeLocationCommand
        {
            get
            {
                // Each command is created on first read and cached. Cleanup nulls the cache, so a
                // later read creates a new command.
                return _changeLocationCommand ?? (_changeLocationCommand = new RelayCommand(ChangeLocation));
            }
        }

        private RelayCommand<string> _navigateViewDescriptionCommentCommand;
        public RelayCommand<string> NavigateViewDescriptionCommentCommand
        {
            get
            {
                return _navigateViewDescriptionCommentCommand ?? (_navigateViewDescriptionCommentCommand = new RelayCommand<string>(NavigateViewDescriptionAndComment));
            }
        }

        private RelayCommand _defectManagerSelectCommand;
        public RelayCommand DefectManagerSelectCommand
        {
            get
            {
                return _defectManagerSelectCommand ?? (_defectManagerSelectCommand = new RelayCommand(DefectManagerSelect));
            }
        }

        private RelayCommand _defectManagerUnSelectCommand;
        public RelayCommand DefectManagerUnSelectCommand
        {
            get
            {
                return _defectManagerUnSelectCommand ?? (_defectManagerUnSelectCommand = new RelayCommand(DefectManagerUnSelect));
            }
        }

        public OfficeHazOccAccidentSummaryViewModel(INavigationContext navigationContext, OfficeHazOccPreviewResponseViewModel parameter, string vesselName, bool isReadOnly)
            : base(navigationContext)
        {
            // The vessel name is stored before Refresh runs because the defect wrapper built at
            // the end of loading needs it.
            _vesselName = vesselName;
            CreateValidations();

            _parameter = parameter;
            // A null parameter leaves the incident, type and vessel IDs null. The loaders then
            // skip their requests and SummaryDetail stays null.
            if (_parameter != null)
            {

                _incidentId = _parameter.Identifier;
                _reportTypeId = _parameter.TypeId;
                _vesselId = _parameter.VesselId;
                _reportStatusId = _parameter.StatusId;
                _referenceNumber = _parameter.ShipReferenceNumber;
                _type = _parameter.Type;
            }

            // Refresh, called next, sets IsReadOnlyMode to true again before it starts loading.
            IsReadOnlyMode = isReadOnly;
            Refresh();

        }

        //Dummy Constructor for Design Mode
        public OfficeHazOccAccidentSummaryViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            // Only the read-only flag is set in design mode. No data is loaded.
            if (IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
                IsReadOnlyMode = true;
            }
        }

        public override bool Validate()
        {
            // Summary validation runs before base.Validate, so it runs even when the base check
            // would fail. The result is true only when both pass, or when the base passes and no
            // summary is loaded.
            var summaryValid = true;
            if (_summaryDetail != null)
            {
                summaryValid = _summaryDetail.Validate();
            }
            return base.Validate() && summaryValid;
        }

        private void InitialiseParentLookup()
        {
            // Created once, after the summary loads. It searches from twelve months before the
            // current local time and reports picks through ParentLookup_SelectedItemChanged.
            if (ParentLookup == null)
            {
                ParentLookup = new HazOccControlViewModel(NavigationContext, _vesselId, DateTime.Now.AddMonths(-12), _incidentId, ParentLookup_SelectedItemChanged);
            }
        }

        private void ParentLookup_SelectedItemChanged(BaseScrollItem<hazOccLookupWrapper> selectedItem)
        {
            SelectedParent = selectedItem;
        }

        private void CreateValidations()
        {

        }

        /// <summary>
        /// The <see cref="ChangeLocationCommand" /> RelayCommand
        /// </summary>
        private void ChangeLocation()
        {
            // Clears the location selection only when a summary is loaded. Otherwise the command
            // does nothing.
            if (_summaryDetail != null)
            {
                SelectedReportLocation = null;
            }
        }

        public void Refresh()
        {
            // These cleanups null the backing fields without raising property changes. The view
            // sees new values only as the loaders publish them.
            CleanupSummaryDetails();
            CleanupParentLookup();
            CleanupSelectedParent();

            // The view model is set to read-only before each load begins.
            IsReadOnlyMode = true;

            // The task is not awaited, so Refresh returns before loading finishes. A failure other
            // than cancellation stays on the discarded task and does not reach the caller.
            var t = GetSummaryDetails();
        }

        private async Task GetLookups(System.Threading.CancellationToken token)
        {
            // All three lookups run in parallel on one token and are awaited together before
            // GetSummaryDetails goes on.
            await Task.WhenAll(
                GetClassificationLookup(token),
                GetActualSeverityLookup(token),
                GetRoleList(token));
        }

        private async Task GetClassificationLookup(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // _reportTypeId only decides whether the request is made. The request itself
                // passes a fixed type identifier.
                if (!string.IsNullOrWhiteSpace(_reportTypeId))
                {
                    ClassificationLookup = await VMService.DataService.VesselHazoccService.GetOfficeHazoccClassificationByTypeId("INCMAN000053", token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // This also runs after a cancelled request, matching against whatever list is held at
            // that point. It does nothing when no summary is loaded or no entry has the stored
            // ClassificationId.
            if (ClassificationLookup != null)
            {
                if (_summaryDetail != null && ClassificationLookup.Any(classification => classification.Identifier == _summaryDetail.ClassificationId))
                {
                    // Setting the field and raising the change by hand skips
                    // OnSelectedClassificationChanged. Loading then neither writes back into the
                    // summary nor starts a second GetDefaultSeverity, which GetSummaryDetails
                    // calls itself afterwards.
                    _selectedClassification = ClassificationLookup.FirstOrDefault(x => x.Identifier == _summaryDetail.ClassificationId);
                    RaisePropertyChanged(() => SelectedClassification);
                }
            }
        }

        private async Task GetActualSeverityLookup(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            try
            {
                ActualSeverityLookup = await VMService.DataService.VesselHazoccService.GetIncidentSeverityLookups(false, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Restores the stored ActualSeverityId as the selection only when the list contains
            // it. The backing field is set so that nothing is written back into the summary.
            if (_actualSeverityLookup != null)
            {
                if (_summaryDetail != null && _actualSeverityLookup.Any(severity => severity.Identifier == _summaryDetail.ActualSeverityId))
                {
                    _selectedActualSeverity = _actualSeverityLookup.FirstOrDefault(severity => severity.Identifier == _summaryDetail.ActualSeverityId);
                    RaisePropertyChanged(() => SelectedActualSeverity);
                }
            }
        }

        private async Task GetSummaryDetails()
        {
            // Each stage of this method pairs ReleaseCurrentCancelationToken with
            // CreateCurrentCancelationToken before its requests.
            ReleaseCurrentCancelationToken(); var cancelToken = CreateCurrentCancelationToken();
            var loadVersion = ++_summaryLoadVersion;

            //Initialise UserLookup here so that role list will be refreshed before loading invenstigate as rank

            InitialiseUserLookup();

            // Stage one fetches the summary and the child reports in parallel. Later stages read
            // IDs from _summaryDetail, so they must wait for this one.
            await Task.WhenAll(GetAccidentSummaryDetail(cancelToken), GetChildReports(cancelToken));
            if (loadVersion != _summaryLoadVersion)
                return;
            InitialiseParentLookup();

            ReleaseCurrentCancelationToken(); var token = CreateCurrentCancelationToken();

            // The lookups match their entries against the loaded summary, and
            // GetParentReportDetails needs its ParentReportId. Both therefore run only after stage
            // one.
            await Task.WhenAll(GetLookups(token), GetParentReportDetails(token));
            if (loadVersion != _summaryLoadVersion)
                return;


            // Depends on _selectedClassification, which GetClassificationLookup restored in the
            // stage before.
            await GetDefaultSeverity();
            if (loadVersion != _summaryLoadVersion)
                return;



            // Both child view models are keyed by the summary's ImrId, so they are built only when
            // a summary has loaded, replacing earlier instances.
            if (SummaryDetail != null)
            {
                HazOccDefectDetails = new OfficeHazOccDefectDetailsWrapper(NavigationContext, SummaryDetail.ImrId, _vesselId, _vesselName);
                // The current SaveExecuted value is copied here. A delegate assigned to
                // SaveExecuted later does not reach the defect wrapper.
                HazOccDefectDetails.OnLinkUnLinkDefect = SaveExecuted;

                LinkedInsuranceClaims = new LinkedOfficeHazOccInsuranceClaimCollectionViewModel(NavigationContext, SummaryDetail.ImrId, _vesselId);
                LinkedInsuranceClaims.Refresh();
            }
        }

        private async Task GetParentReportDetails(System.Threading.CancellationToken token)
        {
            EvraTo.Contracts.Custom.HazardousOccurrences.IncidentPreview inc = null;

            AddIsBusy();

            try
            {
                // Without a loaded summary, or when it has no ParentReportId, no request is made
                // and the selection stays as Refresh left it.
                if (_summaryDetail != null && !string.IsNullOrWhiteSpace(_summaryDetail.ParentReportId))
                    inc = await VMService.DataService.VesselHazoccService.GetIncidentPreviewById(_summaryDetail.ParentReportId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (inc != null)
            {
                // The display item copies only ShipReferenceNumber and Type from the preview. It
                // goes into the backing field so that OnSelectedParentChanged does not rewrite
                // ParentReportId from it.
                _selectedParent = new BaseScrollItem<hazOccLookupWrapper>(new hazOccLookupWrapper(new EvraTo.Contracts.Custom.HazardousOccurrences.IncidentPreview() { ShipReferenceNumber = inc.ShipReferenceNumber, Type = inc.Type }));
                RaisePropertyChanged(() => SelectedParent);
            }
        }

        private async Task GetAccidentSummaryDetail(System.Threading.CancellationToken cancelToken)
        {
            OfficeAccidentSummary result = null;

            AddIsBusy();

            try
            {
                // A blank incident ID means no request. SummaryDetail then stays null, since
                // Refresh already cleared it.
                if (!string.IsNullOrWhiteSpace(_incidentId))
                    result = await VMService.DataService.VesselHazoccService.GetOfficeAccidentSummary(_incidentId, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                SummaryDetail = new OfficeAccidentSummaryViewModel(result, NavigationContext);

                // Both subscriptions are removed in CleanupSummaryDetails before the inner view
                // model is disposed.
                SummaryDetail.PropertyChanged += SummaryDetail_PropertyChanged;
                SummaryDetail.SaveExecuted += SummaryDetail_SaveExecuted;
            }

            // The user lookup is refreshed whether or not a summary was loaded.
            if (UserLookup != null)
                UserLookup.Refresh();
        }

        private async Task GetChildReports(System.Threading.CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.HazardousOccurrences.IncidentPreview> children = null;
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }


            // Child reports are published only when the list is non-empty. An empty or missing
            // result leaves ChildReports and HasChildReports unchanged.
            if (children != null && children.Any())
            {
                ChildReports = children.Select(child => new IncidentPreviewViewModel(child, NavigationContext)).ToList();
                _hasChildReports = true;
                RaisePropertyChanged(() => HasChildReports);
            }
        }

        private void SummaryDetail_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            RaiseSaveExecuted();
        }

        private void SummaryDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseOnPropertyChanged();
        }

        private void RaiseOnPropertyChanged()
        {
            // Only the property-change event is passed on, without its arguments. The host learns
            // that something changed, not what changed.
            if (OnPropertyChanged != null)
            {
                OnPropertyChanged();
            }
        }

        private void OnSelectedClassificationChanged()
        {
            // Both the ID and the description are copied so the summary holds the new choice. The
            // description fetch that follows runs even when no summary is loaded.
            if (_summaryDetail != null && _selectedClassification != null)
            {
                _summaryDetail.ClassificationId = _selectedClassification.Identifier;
                _summaryDetail.Classification = _selectedClassification.Description;
            }

            // Started without awaiting. The property setter returns before the description
            // arrives.
            var t = GetDefaultSeverity();
        }

        private async Task GetDefaultSeverity()
        {
            AddIsBusy();

            DataServices.Shared.Contracts.HazardousOccurrences.IncidentClassifications defaultSeverity = null;

            // This method takes a new current token for its request, just as each stage of
            // GetSummaryDetails does.
            ReleaseCurrentCancelationToken(); var token = CreateCurrentCancelationToken();

            try
            {
                if (_selectedClassification != null && !string.IsNullOrWhiteSpace(_selectedClassification.Identifier))
                {
                    defaultSeverity = await VMService.DataService.VesselHazoccService.GetIncidentClassificationDescription(_selectedClassification.Identifier, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A missing or blank description leaves the previous ClassificationDescription in
            // place. A returned value such as "  Minor  " is shown as "Minor".
            if (defaultSeverity != null && !string.IsNullOrWhiteSpace(defaultSeverity.Description))
            {
                ClassificationDescription = defaultSeverity.Description.Trim();
            }
        }

        private bool GetIsPassengerVessel()
        {
            // Gives false when the parameter or its IncidentCommon is null. Otherwise it gives the
            // stored IsPassengerVessel flag.
            return _parameter != null && _parameter.IncidentCommon != null ? _parameter.IncidentCommon.IsPassengerVessel : false;
        }

        private void OnSelectedParentChanged()
        {
            if (_summaryDetail != null)
            {
                // Clearing the selection, or picking an item with no Entity, sets ParentReportId
                // to null.
                _summaryDetail.ParentReportId = (_selectedParent != null && _selectedParent.Entity != null) ? _selectedParent.Entity.ReportID : null;
            }
        }

        private void OnSelectedInvestigatorChanged()
        {
            if (_summaryDetail != null && _selectedInvestigator != null)
            {
                // The investigator's identifier is stored as the rank and the stored rank name is
                // cleared. CrewRank is set through its field with a change raised by hand.
                _summaryDetail.InvestigateRank = _selectedInvestigator.Identifier;
                _summaryDetail.InvestigateRankName = null;
                _crewRank = _selectedInvestigator.Description;
                RaisePropertyChanged(() => CrewRank);
            }
        }

        private void OnSelectedActualSeverityChanged()
        {
            // A null selection leaves the summary's ActualSeverityId unchanged.
            if (_summaryDetail != null && _selectedActualSeverity != null)
            {
                _summaryDetail.ActualSeverityId = _selectedActualSeverity.Identifier;
            }
        }

        public async Task Save()
        {
            // When validation fails nothing is sent. A cancelled save is swallowed, and the busy
            // marker is released in every case.
            if (Validate())
            {
                AddIsBusy();
                try
                {
                    await SummaryDetail.Save();
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void RaiseSaveExecuted()
        {
            if (SaveExecuted != null)
            {
                SaveExecuted();
            }
        }

        private void NavigateViewDescriptionAndComment(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter)
                && SummaryDetail != null)
            {
                string popupTitle = null;
                string value = null;

                // The parameter must equal one of four captions exactly, with case-sensitive
                // comparison, and the matching summary text must not be blank.
                if (parameter == "Description" && !string.IsNullOrWhiteSpace(SummaryDetail.Description)
                    )
                {
                    popupTitle = "Description";
                    value = SummaryDetail.Description;
                }
                else if (parameter == "Closure Comment" && !string.IsNullOrWhiteSpace(SummaryDetail.ClosureComments)
                    )
                {
                    popupTitle = "Closure Comment";
                    value = SummaryDetail.ClosureComments;
                }
                else if (parameter == "HSEQ Manager Comments" && !string.IsNullOrWhiteSpace(SummaryDetail.MsqComments)
                    )
                {
                    popupTitle = "HSEQ Manager Comments";
                    value = SummaryDetail.MsqComments;
                }
                else if (parameter == "Fleet Manager Comments" && !string.IsNullOrWhiteSpace(SummaryDetail.FleetManagerComments)
                    )
                {
                    popupTitle = "Fleet Manager Comments";
                    value = SummaryDetail.FleetManagerComments;
                }

                // For example, "Closure Comment" with blank ClosureComments leaves popupTitle
                // null, so no popup opens. An unknown caption does the same.
                if (!string.IsNullOrWhiteSpace(popupTitle) && !string.IsNullOrWhiteSpace(value))
                {
                    // The popup receives the chosen text together with the vessel ID, reference
                    // number and report type taken from the constructor parameter.
                    VMService.ModuleNavigationService.HazOcs.NavigateViewDescriptionAndCommentView(NavigationContext, new
                        Common.ModuleNavigation.HazOcs.HazOcsParameter()
                    {
                        PopupTitle = popupTitle,
                        Value = value,
                        VesselId = _vesselId,
                        ReferenceNumber = _referenceNumber,
                        Type = _type
                    });
                }
            }
        }

        private void DefectManagerUnSelect()
        {
            this.IsDefectManagerSelected = false;
        }

        private void DefectManagerSelect()
        {
            this.IsDefectManagerSelected = true;
        }

        /// <summary>
        /// The lookup is created only once, before the summary loads, so the role list is in place
        /// before the investigator is shown as a rank. Its busy marker is released at once, because
        /// SetDetailsOnRefresh runs only when a user is selected.
        /// </summary>
        private void InitialiseUserLookup()
        {
            if (UserLookup == null)
            {
                AddIsBusy();

                UserLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>
                {
                    new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.Ashore, NavigationContext),
                    new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.CrewManagement, NavigationContext),
                    new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.OnBoard, NavigationContext)
                }, null, SetDetailsOnRefresh, false);

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// This is the user lookup's selection callback. It restores the chosen user and their
        /// role.
        /// </summary>
        private void SetDetailsOnRefresh(BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse> selectedUser)
        {
            // A null user or a user without an Entity is ignored, but _isInitialLoad is still
            // reset below.
            if (selectedUser != null && selectedUser.Entity != null)
            {
                SelectedUser = selectedUser;

                if (RoleList != null)
                {
                    // Matches the role by RoleIdentifier. If RoleList has not loaded yet, no role
                    // is chosen here.
                    SelectedRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == selectedUser.Entity.RoleIdentifier);
                };
            }

            _isInitialLoad = false;
        }

        private void OnSelectedUserChanged()
        {
            // FirstOrDefault gives null when no role matches. OnSelectedRoleChanged then ignores
            // the null, so InvestigateRank keeps its previous value.
            if (RoleList != null && SelectedUser != null)
            {
                SelectedRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == SelectedUser.Entity.RoleIdentifier);
            }
        }

        private async Task GetRoleList(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var service = VMService.DataService.SSSharedAPI;
                var requestModel = new GetRoleListRequest();
                requestModel.RoleName = null;
                requestModel.LoadOnlyVesselRoles = false;
                RoleList = await service.GetAllRoleList(requestModel, token);
            }
            catch (OperationCanceledException)
            { }
            // Released outside a finally block, after a cancellation has been swallowed.
            RemoveIsBusy();

            // Restores the stored investigator rank as the selected role when RoleList contains
            // it. The setter's handler, when it runs, writes the same identifier back.
            if (SummaryDetail != null && !string.IsNullOrWhiteSpace(SummaryDetail.InvestigateRank)
                && RoleList != null
                && RoleList.Any(x => x.RoleIdentifier.Equals(SummaryDetail.InvestigateRank)))
            {
                this.SelectedRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == SummaryDetail.InvestigateRank);
            }
        }

        private void OnSelectedRoleChanged()
        {
            // A null role leaves InvestigateRank unchanged.
            if (_summaryDetail != null && _selectedRole != null)
            {
                _summaryDetail.InvestigateRank = _selectedRole.RoleIdentifier;
            }
        }


        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // The same three cleanups as Refresh run first, releasing the summary, the parent
            // picker and the parent selection.
            CleanupSummaryDetails();
            CleanupParentLookup();
            CleanupSelectedParent();

            // Each list is cleared before its field is nulled, so any other holder of the same
            // list instance also sees it empty.
            if (_classificationLookup != null)
            {
                _classificationLookup.Clear();
                _classificationLookup = null;
            }

            if (_actualSeverityLookup != null)
            {
                _actualSeverityLookup.Clear();
                _actualSeverityLookup = null;
            }

            if (_crewRanks != null)
            {
                _crewRanks.Clear();
                _crewRanks = null;
            }

            if (_roleList != null)
            {
                _roleList.Clear();
                _roleList = null;
            }

            // Each child report view model is cleaned up before the list is dropped.
            if (_childReports != null)
            {
                if (_childReports.Any())
                {
                    _childReports.ForEach(child => child.Cleanup());
                }
                _childReports.Clear();
                _childReports = null;
            }

            // Dropping the host callbacks stops this object from holding references to its
            // subscribers.
            if (OnPropertyChanged != null)
            {
                OnPropertyChanged = null;
            }

            if (_ashoreLocations != null)
            {
                _ashoreLocations.Clear();
                _ashoreLocations = null;
            }
            if (_onBoardLocations != null)
            {
                _onBoardLocations.Clear();
                _onBoardLocations = null;
            }
            if (_reportLocations != null)
            {
                _reportLocations.Clear();
                _reportLocations = null;
            }
            if (_hazOccDefectDetails != null)
            {
                _hazOccDefectDetails.Cleanup();
                _hazOccDefectDetails = null;
            }
            if (_linkedInsuranceClaims != null)
            {
                _linkedInsuranceClaims.Cleanup();
                _linkedInsuranceClaims = null;
            }

            if (_userLookup != null)
            {
                _userLookup.Cleanup();
                _userLookup = null;
            }

            // Selections are nulled through their fields, so no change handlers run and nothing is
            // written into the released summary.
            _selectedClassification = null;
            _selectedReportLocation = null;
            _selectedInvestigator = null;
            _selectedActualSeverity = null;
            _selectedClassification = null;

            // Nulling the cached commands means any later read of the properties builds new ones.
            _changeLocationCommand = null;
            _navigateViewDescriptionCommentCommand = null;
            _defectManagerSelectCommand = null;
            _defectManagerUnSelectCommand = null;
            SaveExecuted = null;
            base.Cleanup();
        }

        private void CleanupSummaryDetails()
        {
            if (_summaryDetail != null)
            {
                // Handlers are removed before the inner Cleanup, so no event raised during or
                // after disposal reaches this view model.
                _summaryDetail.PropertyChanged -= SummaryDetail_PropertyChanged;
                _summaryDetail.SaveExecuted -= SummaryDetail_SaveExecuted;
                _summaryDetail.Cleanup();
                _summaryDetail = null;
            }
        }

        private void CleanupSelectedParent()
        {
            // The item's own Cleanup runs before the field is nulled. No property change is
            // raised, and OnSelectedParentChanged does not run.
            if (_selectedParent != null)
            {
                _selectedParent.Cleanup();
                _selectedParent = null;
            }
        }

        private void CleanupParentLookup()
        {
            // Nulling the field lets InitialiseParentLookup create a new picker on the next load.
            if (_parentLookup != null)
            {
                _parentLookup.Cleanup();
                _parentLookup = null;
            }
        }
    }
}
