/*
 * Backs a near-miss summary tab for one office hazardous-occurrence record. It loads the summary
 * and its related lookups from the hazocc data service, exposes them for binding, and copies user
 * selections back onto the SummaryDetail view model, which is validated and saved. Refresh starts
 * loading in two awaited phases: first the summary and child reports, with the user lookup
 * created, then the parent report, classification, potential severity and role lists, all of which
 * read ids from SummaryDetail. Matches found during loading are written to backing fields and
 * raised by hand, while selections made through the setters run handlers that write ids into
 * SummaryDetail. Busy state is counted with AddIsBusy/RemoveIsBusy pairs, and Cleanup unhooks
 * events and releases the child view models.
 */
#region Using Directives

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;

using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

using BaseViewModel = EvraTo.Framework.Common.ViewModel.BaseViewModel;

#endregion

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Summary
{
    /// <summary>
    /// SummaryDetail is recreated on every Refresh, so handlers read it through _summaryDetail at
    /// call time and write nothing when it is null.
    /// </summary>
    public class OfficeHazOccNearMissSummaryTabViewModel : BaseViewModel
    {
        #region Public Delegates

        /// <summary>
        /// Invoked when the summary detail reports a save, and handed to the defect details wrapper
        /// as its link/unlink callback; set to null in Cleanup.
        /// </summary>
        public Action SaveExecuted;
        /// <summary>
        /// Invoked with no arguments whenever any property of SummaryDetail changes, so the owner
        /// can track edits without subscribing to the detail itself.
        /// </summary>
        public Action OnPropertyChanged;

        #endregion

        #region Private Members
        /// <summary>
        /// Source of the incident id, vessel id, reference number and type copied in the
        /// constructor; when it is null those stay null and no summary is fetched.
        /// </summary>
        private OfficeHazOccPreviewResponseViewModel _parameter;
        private string _incidentId;
        private string _vesselId;
        private string _vesselName;
        private string _referenceNumber;
        private string _type;
        /// <summary>
        /// While this is true, the SelectedUser and SelectedRole setters skip their change
        /// handlers; SetDetailsOnRefresh sets it to false.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Marks that InitialiseUserLookup added a busy count that still waits for the user lookup
        /// to finish refreshing; it makes SetDetailsOnRefresh release that count exactly once.
        /// </summary>
        private bool _isUserLookupBusy;

        private BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.hazOccLookupWrapper> _selectedParent;            

        private EvraTo.Framework.Common.Module.ViewModel.Lookups.HazOccControlViewModel _parentLookup;
        private Lookup _selectedCrewRank;

        private List<Lookup> _potentialSeverityLookup;
        private Lookup _selectedPotentialSeverity;

        private OfficeHazOccNearMissSummaryViewModel _summaryDetail;
        private string _parentReport;
        private bool _isReadOnlyMode;
        private List<IncidentPreviewViewModel> _childReports;
        private bool _hasChildReports;

        private List<Lookup> _classificationLookup;
        private Lookup _selectedClassification;
        private string _classificationDescription;

        private OfficeHazOccDefectDetailsWrapper _hazOccDefectDetails;
        /// <summary>
        /// Starts true; only the two defect manager commands change it.
        /// </summary>
        private bool _isDefectManagerSelected = true;
        private LinkedOfficeHazOccInsuranceClaimCollectionViewModel _linkedInsuranceClaims;

        private BaseScrollItem<UserSearchResponse> _selectedUser;
        private EvraTo.Framework.Common.Module.ViewModel.Lookups.UserLookupControlViewModel _userLookup;
        private RoleDetails _selectedRole;
        private List<RoleDetails> _roleList;

        //COMMANDS
        private RelayCommand<string> _navigateViewDescriptionCommentCommand;
        private RelayCommand _defectManagerSelectCommand;
        private RelayCommand _defectManagerUnSelectCommand;
        #endregion

        #region Parameters

        public BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.hazOccLookupWrapper> SelectedParent
        {
            get { return _selectedParent; }
            set
            {
                // Set returns false for an unchanged value, so the handler that copies ReportID
                // into the summary runs only on a real change.
                if (Set(() => SelectedParent, ref _selectedParent, value))
                    OnSelectedParentChanged();
            }
        }

        public EvraTo.Framework.Common.Module.ViewModel.Lookups.HazOccControlViewModel ParentLookup
        {
            get { return _parentLookup; }
            set { Set(() => ParentLookup, ref _parentLookup, value); }
        }

        public Lookup SelectedCrewRank
        {
            get { return _selectedCrewRank; }
            set
            {
                if (Set(() => SelectedCrewRank, ref _selectedCrewRank, value))
                    OnSelectedCrewRankChanged();
            }
        }

        public List<Lookup> PotentialSeverityLookup
        {
            get { return _potentialSeverityLookup; }
            set { Set(() => PotentialSeverityLookup, ref _potentialSeverityLookup, value); }
        }

        public Lookup SelectedPotentialSeverity
        {
            get { return _selectedPotentialSeverity; }
            set
            {
                if (Set(() => SelectedPotentialSeverity, ref _selectedPotentialSeverity, value))
                    OnSelectedPotentialSeverityChanged();
            }
        }

        public OfficeHazOccNearMissSummaryViewModel SummaryDetail
        {
            get { return _summaryDetail; }
            set { Set(() => SummaryDetail, ref _summaryDetail, value); }
        }

        public string ParentReport
        {
            get { return _parentReport; }
            set { Set(() => ParentReport, ref _parentReport, value); }
        }

        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }

        public List<IncidentPreviewViewModel> ChildReports
        {
            get { return _childReports; }
            set { Set(() => ChildReports, ref _childReports, value); }
        }

        /// <summary>
        /// There is no setter: GetChildReports writes the field and raises the change itself.
        /// </summary>
        public bool HasChildReports
        {
            get { return _hasChildReports; }
        }

        public List<Lookup> ClassificationLookup
        {
            get { return _classificationLookup; }
            set { Set(() => ClassificationLookup, ref _classificationLookup, value); }
        }

        public Lookup SelectedClassification
        {
            get { return _selectedClassification; }
            set
            {
                if (Set(() => SelectedClassification, ref _selectedClassification, value))
                    OnSelectedClassificationChanged();
            }
        }

        public string ClassificationDescription
        {
            get { return _classificationDescription; }
            set { Set(() => ClassificationDescription, ref _classificationDescription, value); }
        }

        public OfficeHazOccDefectDetailsWrapper HazOccDefectDetails
        {
            get { return _hazOccDefectDetails; }
            set { Set(() => HazOccDefectDetails, ref _hazOccDefectDetails, value); }
        }

        public bool IsDefectManagerSelected
        {
            get { return _isDefectManagerSelected; }
            set { Set(() => IsDefectManagerSelected, ref _isDefectManagerSelected, value); }
        }

        public LinkedOfficeHazOccInsuranceClaimCollectionViewModel LinkedInsuranceClaims
        {
            get { return _linkedInsuranceClaims; }
            set { Set(() => LinkedInsuranceClaims, ref _linkedInsuranceClaims, value); }
        }

        public BaseScrollItem<UserSearchResponse> SelectedUser
        {
            get { return _selectedUser; }
            set
            {
                if (Set(() => SelectedUser, ref _selectedUser, value))
                {
                    // The handler that copies the user id into the summary runs only once
                    // _isInitialLoad is false.
                    if (!_isInitialLoad)
                        OnSelectedUserChanged();
                }
            }
        }

        public EvraTo.Framework.Common.Module.ViewModel.Lookups.UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set
            {
                Set(() => UserLookup, ref _userLookup, value);
            }
        }

        public RoleDetails SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    if (!_isInitialLoad)
                        OnSelectedRoleChanged();
                }
            }
        }

        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }

        public RelayCommand<string> NavigateViewDescriptionCommentCommand
        {
            get {
                // Commands are created on first access and reset to null in Cleanup, so an access
                // after Cleanup builds a new instance.
                return _navigateViewDescriptionCommentCommand ??
                    (_navigateViewDescriptionCommentCommand = new RelayCommand<string>(NavigateViewDescriptionAndComment));
            }
        }

        public RelayCommand DefectManagerSelectCommand
        {
            get {
                return _defectManagerSelectCommand ??
                    (_defectManagerSelectCommand = new RelayCommand(DefectManagerSelect));
            }
        }

        public RelayCommand DefectManagerUnSelectCommand
        {
            get {
                return _defectManagerUnSelectCommand ??
                    (_defectManagerUnSelectCommand = new RelayCommand(DefectManagerUnSelect));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Copies the identifying values out of parameter before it registers validation and starts
        /// loading. Refresh sets IsReadOnlyMode to true right after it is set from isReadOnly.
        /// Loading continues after the constructor returns because Refresh does not await it.
        /// </summary>
        public OfficeHazOccNearMissSummaryTabViewModel(EvraTo.Framework.Common.Services.INavigationContext navigationContext,
            OfficeHazOccPreviewResponseViewModel parameter, string vesselName, bool isReadOnly)
            : base(navigationContext)
        {
            _vesselName = vesselName;
            _parameter = parameter;

            if (_parameter != null)
            {
                _incidentId = _parameter.Identifier;
                _vesselId = _parameter.VesselId;
                _referenceNumber = _parameter.ShipReferenceNumber;
                _type = _parameter.Type;
            }
            IsReadOnlyMode = isReadOnly;

            CreateValidations();

            Refresh();
        }

        /// <summary>
        /// Design-time constructor: uses a design navigation context and loads nothing.
        /// </summary>
        public OfficeHazOccNearMissSummaryTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())

        {
            if (IsInDesignMode)
            {
                IsReadOnlyMode = true;
            }
        }

        #endregion

        #region Validation

        public override bool Validate()
        {
            // The summary is validated before base.Validate, so its own Validate runs even when
            // this view model's checks fail; with no summary only the base checks count.
            bool summaryIsValid = true;

            if (_summaryDetail != null)
                summaryIsValid = _summaryDetail.Validate();

            return base.Validate() && summaryIsValid;
        }

        private void CreateValidations()
        {
            // This is the only rule registered here: a null SelectedRole yields the message, and
            // an empty string means the value is valid.
            AddPropertyValidation(() => SelectedRole, () => SelectedRole == null ? "Role cannot be blank." : string.Empty);
        }
        #endregion

        #region Methods

        private void InitialiseParentLookup()
        {
            // Built once per lookup instance from _vesselId, _incidentId and DateTime.Now minus 12
            // months, so that date is fixed when the lookup is created; its callback goes through
            // the SelectedParent setter, which updates ParentReportId.
            if (this.ParentLookup == null)
            {
                ParentLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.HazOccControlViewModel(this.NavigationContext, this._vesselId,
                    DateTime.Now.AddMonths(-12), this._incidentId, ParentLookup_SelectedItemChanged);
            }
        }

        private void ParentLookup_SelectedItemChanged(BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.hazOccLookupWrapper> selectedItem)
        {
            this.SelectedParent = selectedItem;
        }

        public void Refresh()
        {
            // Drops the previous summary with its event handlers, the parent lookup and the
            // selected parent, so each refresh starts from a new SummaryDetail.
            CleanupSummaryDetails();
            CleanupParentLookup();
            CleanupSelectedParent();

            IsReadOnlyMode = true;

            // The load task is started but not awaited; Refresh returns while data is still
            // loading, and results is not used.
            var results = GetSummaryDetails();
        }

        private async Task GetSummaryDetails()
        {
            // A new current token covers phase one.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Created before the summary is fetched so that GetNearMissSummaryDetail can refresh
            // it once SummaryDetail exists.
            InitialiseUserLookup();
            // Phase one loads the summary and child reports together. Phase two must wait for it
            // because every task there reads ParentReportId, ReportTypeId, PotentialSeverityId or
            // RoleId from SummaryDetail.
            await Task.WhenAll(GetNearMissSummaryDetail(cancelToken),
                                GetChildReports(cancelToken));
            if (cancelToken.IsCancellationRequested)
                return;

            // The parent lookup is built only if phase one was not cancelled.
            InitialiseParentLookup();

            ReleaseCurrentCancelationToken();
            // A fresh token covers phase two.
            var token = CreateCurrentCancelationToken();

            await Task.WhenAll(GetParentReportDetails(token),
                                GetClassificationLookup(token),
                                GetPotentialSeverityLookup(token),
                                GetRoleList(token));
            if (token.IsCancellationRequested)
                return;

            // Classification matches are written to the backing field, which skips
            // OnSelectedClassificationChanged, so the classification description is loaded here
            // once the lookup is filled; that call makes its own token the current one.
            await GetDefaultSeverity();
            if (SummaryDetail != null)
            {

                    // Defect details and insurance claims are keyed by SummaryDetail.ImrId, so
                    // they are built only after the summary loads. Assigning SaveExecuted copies
                    // its current invocation list, so handlers added to SaveExecuted later are not
                    // passed to the wrapper.
                    HazOccDefectDetails = new OfficeHazOccDefectDetailsWrapper(this.NavigationContext, SummaryDetail.ImrId, _vesselId, _vesselName);
                    HazOccDefectDetails.OnLinkUnLinkDefect = SaveExecuted;
                LinkedInsuranceClaims = new LinkedOfficeHazOccInsuranceClaimCollectionViewModel(this.NavigationContext, SummaryDetail.ImrId, _vesselId);
                LinkedInsuranceClaims.Refresh();
            }
        }

        private async Task GetNearMissSummaryDetail(CancellationToken cancelToken)
        {
            OfficeHazOccNearMissSummary nearMissSummaryDetailResults = null;
            AddIsBusy();
            try
            {
                // Fetches only for a non-blank incident id; cancellation is swallowed and leaves
                // the result null.
                if (!string.IsNullOrWhiteSpace(_incidentId))
                    nearMissSummaryDetailResults = await this.VMService.DataService.VesselHazoccService.GetOfficeHazOccNearMissSummary(_incidentId,
                        cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A null result, from a blank id or a cancellation, still produces an empty summary
            // view model, so SummaryDetail is set on every path that reaches here.
            if (nearMissSummaryDetailResults != null)
                SummaryDetail = new OfficeHazOccNearMissSummaryViewModel(nearMissSummaryDetailResults, this.NavigationContext);
            else
                SummaryDetail = new OfficeHazOccNearMissSummaryViewModel(this.NavigationContext);


            // These subscriptions are removed in CleanupSummaryDetails before the detail is
            // cleaned up.
            SummaryDetail.PropertyChanged += SummaryDetail_PropertyChanged;
            SummaryDetail.SaveExecuted += SummaryDetail_SaveExecuted;

            // Refreshing the user lookup only now lets SetDetailsOnRefresh, its OnRefreshComplete
            // handler, match ObservationRaisedByUserID against a summary that exists.
            if (UserLookup != null)
                UserLookup.Refresh();
        }

        private async Task GetParentReportDetails(CancellationToken token)
        {
            AddIsBusy();
            IncidentPreview inc = null;
            try
            {
                // The parent is fetched only when the summary carries a parent report id.
                if (_summaryDetail != null && !string.IsNullOrWhiteSpace(_summaryDetail.ParentReportId))
                    inc = await this.VMService.DataService.VesselHazoccService.GetIncidentPreviewById(_summaryDetail.ParentReportId, token);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (inc != null)
            {
                // Written to the field, not through the setter, so OnSelectedParentChanged does
                // not write back into ParentReportId. The item carries only the reference number
                // and type, and the change is raised by hand.
                _selectedParent = new BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.hazOccLookupWrapper>
                    (new EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.hazOccLookupWrapper(new EvraTo.Contracts.Custom.HazardousOccurrences.IncidentPreview()
                    { ShipReferenceNumber = inc.ShipReferenceNumber, Type = inc.Type }));
                RaisePropertyChanged<BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.hazOccLookupWrapper>>(() => SelectedParent);
            }
        }

        private async Task GetChildReports(CancellationToken token)
        {
            List<IncidentPreview> children = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Each child preview is wrapped in its own view model, which Cleanup cleans up later;
            // HasChildReports has no setter, so its field is set and raised here.
            if (children != null && children.Any())
            {
                ChildReports = children.Select(child => new IncidentPreviewViewModel(child, this.NavigationContext)).ToList();

                _hasChildReports = true;
                RaisePropertyChanged(() => HasChildReports);
            }
        }

        private async Task GetPotentialSeverityLookup(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The boolean argument is passed as is; a cancellation skips the assignment and
                // keeps the previous list.
                PotentialSeverityLookup = await this.VMService.DataService.VesselHazoccService.GetIncidentSeverityLookups(true, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Selects the entry whose Identifier equals the summary's PotentialSeverityId. For
            // example, lookup ids A, B, C with summary id B select B, and with no match the
            // selection is left as it was. Writing the field avoids
            // OnSelectedPotentialSeverityChanged writing the same id back.
            if (PotentialSeverityLookup != null && _summaryDetail != null && PotentialSeverityLookup.Any(severity => severity.Identifier == _summaryDetail.PotentialSeverityId))
            {
                _selectedPotentialSeverity = PotentialSeverityLookup.FirstOrDefault(severity => severity.Identifier == _summaryDetail.PotentialSeverityId);
                RaisePropertyChanged(() => SelectedPotentialSeverity);
            }
        }

        private async Task GetClassificationLookup(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Classifications are filtered by the summary's ReportTypeId; without one the
                // lookup is not requested and keeps its previous value.
                if (_summaryDetail != null && !string.IsNullOrWhiteSpace(_summaryDetail.ReportTypeId))
                    ClassificationLookup = await this.VMService.DataService.VesselHazoccService.GetIncidentClassificationFiltered(_summaryDetail.ReportTypeId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Same matching as the severity lookup, on ClassificationId, and it also writes the
            // field, so the description is not loaded from here.
            if (ClassificationLookup != null && _summaryDetail != null && ClassificationLookup.Any(classification => classification.Identifier == _summaryDetail.ClassificationId))
            {
                _selectedClassification = ClassificationLookup.FirstOrDefault(x => x.Identifier == _summaryDetail.ClassificationId);
                RaisePropertyChanged(() => SelectedClassification);
            }
        }

        #endregion

        #region Command Methods
        private void OnSelectedParentChanged()
        {
            // Clearing the parent, or choosing an item without an entity, sets ParentReportId to
            // null.
            if (_summaryDetail != null)
                this._summaryDetail.ParentReportId = (_selectedParent != null && _selectedParent.Entity != null) ? _selectedParent.Entity.ReportID : null;
        }

        private void OnSelectedPotentialSeverityChanged()
        {
            // A null selection leaves the previous PotentialSeverityId in the summary.
            if (_summaryDetail != null && _selectedPotentialSeverity != null)
                _summaryDetail.PotentialSeverityId = _selectedPotentialSeverity.Identifier;
        }

        private void OnSelectedCrewChanged()
        {

        }

        private void OnSelectedCrewRankChanged()
        {

        }

        private void OnSelectedClassificationChanged()
        {
            // Copies both the id and the description. A null selection leaves the summary
            // unchanged but still calls GetDefaultSeverity, which then fetches nothing.
            if (_summaryDetail != null && _selectedClassification != null)
            {
                _summaryDetail.ClassificationId = _selectedClassification.Identifier;
                _summaryDetail.Classification = _selectedClassification.Description;
            }
            // Not awaited; the description reaches ClassificationDescription later.
            var results = GetDefaultSeverity();
        }

        private async Task GetDefaultSeverity()
        {
            AddIsBusy();
            EvraTo.DataServices.Shared.Contracts.HazardousOccurrences.IncidentClassifications temp = null;
            // Uses the same Release/Create pair as GetSummaryDetails, so its token becomes the
            // current one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (_selectedClassification != null && !string.IsNullOrWhiteSpace(_selectedClassification.Identifier))
                    temp = await this.VMService.DataService.VesselHazoccService.GetIncidentClassificationDescription(_selectedClassification.Identifier, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A missing or blank description leaves ClassificationDescription at its previous
            // value; otherwise the description is trimmed.
            if (temp != null && !string.IsNullOrWhiteSpace(temp.Description))
                ClassificationDescription = temp.Description.Trim();
        }

        private void SummaryDetail_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            RaiseSaveExecuted();
        }

        private void SummaryDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The change details are dropped; listeners learn only that something changed.
            OnPropertyChanged?.Invoke();
        }

        public async Task Save()
        {
            // Nothing is saved when Validate fails. A cancellation during the save is swallowed,
            // and the busy count is released either way.
            if (Validate())
            {
                AddIsBusy();
                try
                {
                    await SummaryDetail.Save();
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
        }

        private void RaiseSaveExecuted()
        {
            if (SaveExecuted != null)
                SaveExecuted();
        }

        private void NavigateViewDescriptionAndComment(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter) && SummaryDetail != null)
            {
                string title = null;
                string value = null;

                // Only the "Description" parameter is recognised; any other value, or a blank
                // description, leaves title null and nothing is navigated to.
                if (parameter == "Description" && !string.IsNullOrWhiteSpace(SummaryDetail.Description))
                {
                    title = "Description";
                    value = SummaryDetail.Description;
                }

                if (!String.IsNullOrWhiteSpace(title) && !String.IsNullOrWhiteSpace(value))
                {
                    // Besides the text, the popup receives the vessel id, reference number and
                    // type copied from the constructor parameter.
                    this.VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccViewDescriptionAndCommentView(this.NavigationContext,
                        new EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter()
                        {
                            PopupTitle = title,
                            Value = value,
                            VesselId = _vesselId,
                            ReferenceNumber = _referenceNumber,
                            Type = _type,
                        });
                }
            }
        }

        private void DefectManagerUnSelect()
        {
            IsDefectManagerSelected = false;
        }

        private void DefectManagerSelect()
        {
            IsDefectManagerSelected = true;
        }

        private void OnSelectedUserChanged()
        {
            // Copies the selected user's UserId into ObservationRaisedByUserID, or clears it when
            // the selection is removed; without a summary nothing is written.
            if (_summaryDetail != null && _selectedUser != null)
                _summaryDetail.ObservationRaisedByUserID = _selectedUser.Entity.UserId;
            else if (_summaryDetail != null && _selectedUser == null)
                _summaryDetail.ObservationRaisedByUserID = null;
        }

        private void SetDetailsOnRefresh()
        {
            // Matches only when an incident id exists, the lookup has items and the summary has a
            // raised-by user id that is in the lookup; otherwise SelectedUser is unchanged.
            if (!string.IsNullOrWhiteSpace(_incidentId) && UserLookup != null && UserLookup.Any() && SummaryDetail != null)
            {
                if (!string.IsNullOrWhiteSpace(SummaryDetail.ObservationRaisedByUserID) &&
                        UserLookup.Any(x => x.Entity.UserId == SummaryDetail.ObservationRaisedByUserID))
                    SelectedUser = UserLookup.FirstOrDefault(x => x.Entity.UserId == SummaryDetail.ObservationRaisedByUserID);
            }

            // Releases the busy count added in InitialiseUserLookup; the flag keeps later
            // refreshes from releasing it again.
            if (_isUserLookupBusy)
            {
                RemoveIsBusy();
                _isUserLookupBusy = false;
            }

            // From here on, the user and role setters run their change handlers.
            _isInitialLoad = false;
        }

        private void InitialiseUserLookup()
        {
            // Built once; later refreshes reuse it, and GetNearMissSummaryDetail refreshes it.
            if (UserLookup == null)
            {
                // This busy count is not released in this method but in SetDetailsOnRefresh, when
                // the lookup reports that its refresh is complete.
                AddIsBusy();
                _isUserLookupBusy = true;

                // The lookup spans the shore, admin and vessel departments.
                var deptList = new List<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel>()
                {
                    new EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel(Departments.Shore, this.NavigationContext),
                    new EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel(Departments.Admin, this.NavigationContext),
                    new EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel(Departments.Vessel, this.NavigationContext),
                };

                UserLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.UserLookupControlViewModel(this.NavigationContext,
                    deptList, null, null, true);
                // Subscribed before any refresh, so the first completion can select the summary's
                // user.
                UserLookup.OnRefreshComplete += SetDetailsOnRefresh;
            }
        }

        private void OnSelectedRoleChanged()
        {
            // A null role leaves RoleId unchanged, and the registered validation reports the blank
            // role.
            if (_summaryDetail != null && _selectedRole != null)
                _summaryDetail.RoleId = _selectedRole.RoleIdentifier;
        }

        private async Task GetRoleList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Requests every role: no name filter, and not limited to vessel roles.
                RoleList = await this.VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest()
                {
                    RoleName = null,
                    LoadOnlyVesselRoles = false
                }, token);
            }
            catch (OperationCanceledException)
            {
                //Supressed
            }

            // Placed after the catch, so it runs after success and after a cancellation.
            RemoveIsBusy();

            if (SummaryDetail != null)
            {
                // Unlike the other lookups, this goes through the SelectedRole setter, so
                // OnSelectedRoleChanged runs when _isInitialLoad is false.
                if (!string.IsNullOrWhiteSpace(SummaryDetail.RoleId) && RoleList != null && RoleList.Any(x => x.RoleIdentifier == SummaryDetail.RoleId))
                    SelectedRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == SummaryDetail.RoleId);
            }
        }


        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Runs the same three cleanups as Refresh first, then releases the remaining children,
            // lookups and selections, drops the delegates' handlers and calls base.Cleanup last.
            CleanupSummaryDetails();
            CleanupParentLookup();
            CleanupSelectedParent();

            if (_childReports != null)
            {
                // Each child view model is cleaned up before the list is cleared.
                if (_childReports.Any())
                    _childReports.ForEach(report => report.Cleanup());
                _childReports.Clear();
                _childReports = null;
            }

            if (_potentialSeverityLookup != null)
            {
                _potentialSeverityLookup.Clear();
                _potentialSeverityLookup = null;
            }

            if (_classificationLookup != null)
            {
                _classificationLookup.Clear();
                _classificationLookup = null;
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

            if (_parentLookup != null)
            {
                _parentLookup.Clear();
                _parentLookup = null;
            }

            if (_selectedUser != null)
            {
                _selectedUser.Cleanup();
                _selectedUser = null;
            }

            if (_userLookup != null)
            {
                _userLookup.Clear();
                _userLookup = null;
            }

            if (_roleList != null)
            {
                _roleList.Clear();
                _roleList = null;
            }
            _selectedRole = null;

            _selectedCrewRank = null;

            _selectedPotentialSeverity = null;

            _selectedClassification = null;

            // Setting these to null drops every external handler; the commands are rebuilt on
            // demand if accessed again.
            SaveExecuted = null;
            OnPropertyChanged = null;
            _navigateViewDescriptionCommentCommand = null;
            _defectManagerSelectCommand = null;
            _defectManagerUnSelectCommand = null;

            base.Cleanup();
        }

        private void CleanupSummaryDetails()
        {
            if (_summaryDetail != null)
            {
                // Handlers are removed before Cleanup, so nothing the detail raises afterwards
                // reaches this view model; the field is set to null directly, which raises no
                // SummaryDetail change.
                SummaryDetail.PropertyChanged -= SummaryDetail_PropertyChanged;
                SummaryDetail.SaveExecuted -= SummaryDetail_SaveExecuted;

                SummaryDetail.Cleanup();
                _summaryDetail = null;
            }
        }

        private void CleanupSelectedParent()
        {
            // Shared by Refresh and Cleanup; it writes only the field, so ParentReportId in the
            // summary is not touched.
            if (_selectedParent != null)
            {
                _selectedParent.Cleanup();
                _selectedParent = null;
            }
        }

        private void CleanupParentLookup()
        {
            // Also shared by Refresh; InitialiseParentLookup builds a new parent lookup on the
            // next load.
            if (_parentLookup != null)
            {
                _parentLookup.Cleanup();
                _parentLookup = null;
            }
        }
        #endregion
    }
}
