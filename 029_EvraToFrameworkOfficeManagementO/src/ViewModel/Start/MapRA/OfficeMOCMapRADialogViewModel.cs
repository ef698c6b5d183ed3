/*
 * Lets the user search a vessel's active generic risk assessments by an optional system area and
 * work activity text, and pick one to map onto an office change request. Refresh reads the
 * navigation parameter and starts loading system areas and an unfiltered assessment list in
 * parallel without awaiting them. Choosing an item fetches its active hazards, converts them to
 * change request hazards and shows them in DetailsView. Save rejects an assessment that is already
 * among the passed hazards. It then either sends the selection by messenger and closes, or in edit
 * mode saves the mapping through the office change service.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA
{
    /// <summary>
    /// Dialog for picking one of a vessel's active generic risk assessments to map to an office change
    /// request. In edit mode the mapping is saved here; otherwise the selection is sent by message
    /// for the caller to hold.
    /// </summary>
    public class OfficeMOCMapRADialogViewModel : BaseNavigationViewModel
    {
        #region "Private Properties"

        private string _vesselId = null;
        private bool _isInEditMode = false;
        private string _mocId = null;
        /// <summary>
        /// Hazards already on the change request, passed as the parameter's SharedObject. Save
        /// compares their RAGId with the selection to block mapping the same assessment twice.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> activityList = null;
        /// <summary>
        /// Kept after Refresh because MapRiskAssessment reads its status and ModId when saving.
        /// </summary>
        private OfficeManagementOfChangeParameter _refreshParameter;

        private OfficeMOCRiskAssessmentDetailViewModel _selecteditem = null;
        private string _saveButtonLabel = null;
        private OfficeMOCMapRADetailsViewModel _detailsView = null;
        private SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _systemAreaList;
        private SpecialisedObservableCollection<OfficeMOCRiskAssessmentDetailViewModel> _riskAssessmentList;

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedSystemArea = null;
        private string _activityDescription = null;
        private RelayCommand _saveCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;

        public OfficeManagementOfChangeParameter RefreshParameter
        {
            get => _refreshParameter;
            set => Set(() => RefreshParameter, ref _refreshParameter, value);
        }

        public OfficeMOCRiskAssessmentDetailViewModel SelectedItem
        {
            get => _selecteditem;
            // OnSelectedItemChanged runs on every assignment, including null, even when Set
            // reports no change.
            set
            {
                Set(() => SelectedItem, ref _selecteditem, value);
                OnSelectedItemChanged();
            }
        }

        public string SaveButtonLabel
        {
            get => _saveButtonLabel;
            set => Set(() => SaveButtonLabel, ref _saveButtonLabel, value);
        }

        public OfficeMOCMapRADetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        public SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> SystemAreaList
        {
            get => _systemAreaList;
            set => Set(() => SystemAreaList, ref _systemAreaList, value);
        }

        public SpecialisedObservableCollection<OfficeMOCRiskAssessmentDetailViewModel> RiskAssessmentList
        {
            get => _riskAssessmentList;
            set => Set(() => RiskAssessmentList, ref _riskAssessmentList, value);
        }

        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedSystemArea
        {
            get => _selectedSystemArea;
            set
            {
                // Search and Save availability are re-evaluated only when the value actually
                // changes.
                if (Set(() => SelectedSystemArea, ref _selectedSystemArea, value))
                    RaiseCommandChanges();
            }
        }

        public string ActivityDescription
        {
            get => _activityDescription;
            set
            {
                if (Set(() => ActivityDescription, ref _activityDescription, value))
                    RaiseCommandChanges();
            }
        }

        public RelayCommand SaveCommand
        {
            get => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        }

        public RelayCommand SearchCommand
        {
            get => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
        }

        public RelayCommand ClearCommand
        {
            get => _clearCommand ?? (_clearCommand = new RelayCommand(ClearDetails, CanClearDetails));
        }


        #endregion

        public OfficeMOCMapRADialogViewModel() : base("Map Risk Assessment", "Map Risk Assessment", null)
        {
        }

        #region "Public Methods"

        protected override void Refresh(object parameter)
        {
            RefreshParameter = parameter as OfficeManagementOfChangeParameter;
            if (RefreshParameter != null)
            {
                // A missing vessel leaves _vesselId null, and both initial loads then run with a
                // null vessel id.
                _vesselId = RefreshParameter.SelectedVessel?.Identifier;
                _mocId = RefreshParameter.ModId;
                activityList = RefreshParameter.SharedObject as SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>;
                _isInEditMode = RefreshParameter.IsInEditMode;
                if (_isInEditMode)
                {
                    SaveButtonLabel = "Save";
                }
                else
                {
                    // The label reflects the branch Save takes: in edit mode it persists the
                    // mapping, otherwise it only hands the selection back.
                    SaveButtonLabel = "Add";
                }
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The combined task is not awaited, so Refresh continues to InitialiseData and the
            // base refresh while both loads run under the token created above.
            var task = Task.WhenAll(GetSystemAreaDetails(token, _vesselId), GetRiskAssessmentList(null, null, token));

            // Creates a hidden details view so the dialog has one before any item is selected.
            InitialiseData();

            base.Refresh(parameter);
        }

        /// <summary>
        /// Clear is not refreshed here because its CanExecute always returns true.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SearchCommand != null)
                SearchCommand.RaiseCanExecuteChanged();

            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Replaces SystemAreaList with the service result; on cancellation the previous list stays
        /// in place.
        /// </summary>
        private async Task GetSystemAreaDetails(CancellationToken token, string vesselId)
        {
            AddIsBusy();

            try
            {
                SystemAreaList = new SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>(
                    await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaDetail(vesselId, token));
            }
            catch (System.OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Registers the rule that makes an empty or whitespace-only work activity fail Validate.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => ActivityDescription, () => string.IsNullOrWhiteSpace(ActivityDescription) ? "Work activity cannot be blank." : string.Empty);
        }

        private bool CanSearch()
        {
            return true;
        }

        /// <summary>
        /// Search requires Validate to pass. The system area filter is optional, and a null area
        /// searches across all areas using only the activity text.
        /// </summary>
        private void Search()
        {
            if (Validate())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                if (SelectedSystemArea != null)
                {
                    var dr = GetRiskAssessmentList(SelectedSystemArea.Identifier, ActivityDescription, token);
                }
                else
                {
                    var dr = GetRiskAssessmentList(null, ActivityDescription, token);
                }
            }
        }

        /// <summary>
        /// Builds a request for active assessments of the current vessel, with an empty
        /// SystemAreaIds list when no area is given. After the call, the old list items and any
        /// shown hazards are cleaned up and the details view is hidden. A new list is built only if
        /// results came back. With no results, or after cancellation (result stays the empty list),
        /// an existing collection stays bound but emptied.
        /// </summary>
        private async Task GetRiskAssessmentList(string systemAreaId, string activity, CancellationToken cancelToken)
        {
            AddIsBusy();
            var request = new GenericRiskAssessmentRequestParameter();
            request.VesselId = _vesselId;
            request.WorkActivityName = activity;
            request.ActiveStatus = true;
            request.SystemAreaIds = new System.Collections.Generic.List<string>();
            if (systemAreaId != null)
            {
                request.SystemAreaIds.Add(systemAreaId);
            }

            System.Collections.Generic.List<GenericRiskAssessmentDetail> result = new System.Collections.Generic.List<GenericRiskAssessmentDetail>();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetVesselGenericRiskAssessment(request, cancelToken);
            }
            catch (System.OperationCanceledException) { }
            finally { RemoveIsBusy(); }


            if (RiskAssessmentList != null)
            {
                if (RiskAssessmentList.Any())
                {
                    RiskAssessmentList.CleanupItems();
                    RiskAssessmentList.Clear();
                    RiskAssessmentList.Cleanup();
                }
                
                // Runs only when a list already existed and hazards are shown; it hides the
                // details view and releases its hazards.
                if (DetailsView?.HazardList != null && DetailsView.HazardList.Any())
                {
                    DetailsView.HazardList.CleanupItems();
                    DetailsView.HazardList.Clear();
                    DetailsView.HazardList.Cleanup();
                    DetailsView.IsVisible = false;
                    DetailsView.Cleanup();
                }
            }

            if (result != null && result.Any())
            {
                System.Collections.Generic.List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail> riskList = new System.Collections.Generic.List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail>();
                // Flattens each generic assessment into the change request shape. For example, the
                // residual risk becomes MaxRiskFactorDescription and RagUpdatedSite becomes
                // Originator.
                foreach (GenericRiskAssessmentDetail risk in result)
                {
                    EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail mocRisk = new EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail();
                    mocRisk.Interval = risk.RagInterval;
                    mocRisk.LastAssessment = risk.RagLastUpdatedOn;
                    mocRisk.MaxRiskCount = risk.RiskCount;
                    mocRisk.MaxRiskFactorDescription = risk.RagResidualRisk;
                    mocRisk.Originator = risk.RagUpdatedSite;
                    mocRisk.RagId = risk.RagId;
                    mocRisk.SystemAreaDescription = risk.SystemAreaDescription;
                    mocRisk.SystemAreaId = risk.SystemAreaId;
                    mocRisk.WorkActivityDescription = risk.RagActivity;
                    mocRisk.RefNumber = risk.RagRef;
                    riskList.Add(mocRisk);
                }

                if (riskList != null && riskList.Any())
                {
                    RiskAssessmentList = new SpecialisedObservableCollection<OfficeMOCRiskAssessmentDetailViewModel>(
                                                    riskList.Select(x => new OfficeMOCRiskAssessmentDetailViewModel(x, NavigationContext,false)));
                }

            }
        }

        /// <summary>
        /// Runs from the SelectedItem setter as async void, so the setter returns before the
        /// hazards arrive. For a non-null item it replaces DetailsView with a visible one and
        /// fetches the item's hazards under a fresh token. It keeps only hazards whose RghActive is
        /// true and stores them both on the entity and as view models on the item. A null item, or
        /// a null list, skips straight to raising command changes, which updates Save's CanExecute.
        /// </summary>
        private async void OnSelectedItemChanged()
        {
            if (RiskAssessmentList != null && SelectedItem != null)
            {
                DetailsView = new OfficeMOCMapRADetailsViewModel(NavigationContext, true);

                if (DetailsView != null)
                {
                    // The busy indicator belongs to DetailsView rather than the dialog, and it is
                    // cleared in finally even if the fetch is cancelled.
                    DetailsView.AddIsBusy();
                    System.Collections.Generic.List<GenericHazardsDetail> hazardList = new System.Collections.Generic.List<GenericHazardsDetail>();
                    try
                    {
                        ReleaseCurrentCancelationToken();
                        hazardList = await VMService.DataService.VesselServiceCoreAPI.GetVesselHazardDetailList(SelectedItem.RagId, CreateCurrentCancelationToken());
                    }
                    catch (System.OperationCanceledException) { }
                    finally { DetailsView.RemoveIsBusy(); }

                    // On cancellation hazardList stays the empty list, so the item gets an empty
                    // hazard list rather than keeping an older one.
                    if (hazardList != null)
                    {
                        System.Collections.Generic.List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail> mocHazardList = new System.Collections.Generic.List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail>();
                        // Initial and current fields get the same values, so a freshly mapped
                        // hazard starts with no change from its source assessment.
                        foreach (var hazard in hazardList.Where(x => x.RghActive == true))
                        {
                            EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail mocHazard = new EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail();
                            mocHazard.Consequences = hazard.RghConsequences;
                            mocHazard.ControlMeasures = hazard.RghControls;
                            mocHazard.Description = hazard.RghDescription;
                            mocHazard.HazardActive = hazard.RghActive;
                            mocHazard.InitialLikelihoodDescription = hazard.RghLikelihoodDescription;
                            mocHazard.InitialLikelihoodId = hazard.RghLikelihood;
                            mocHazard.InitialRiskCount = hazard.RghRiskCount;
                            mocHazard.InitialRiskFactorDescription = hazard.RghRiskFactor;
                            mocHazard.InitialSeverityDescription = hazard.RghSeverityDescription;
                            mocHazard.InitialSeverityId = hazard.RghSeverity;
                            mocHazard.LikelihoodDescription = hazard.RghLikelihoodDescription;
                            mocHazard.LikelihoodId = hazard.RghLikelihood;
                            mocHazard.RagId = hazard.RagId;
                            mocHazard.ReportedDate = hazard.RghUpdatedOn;
                            mocHazard.RghId = hazard.RghId;
                            mocHazard.RiskCount = hazard.RghRiskCount;
                            mocHazard.RiskFactorDescription = hazard.RghRiskFactor;
                            mocHazard.SeverityDescription = hazard.RghSeverityDescription;
                            mocHazard.SeverityId = hazard.RghSeverity;
                            mocHazardList.Add(mocHazard);
                        }

                        SelectedItem.Entity.HazardList = mocHazardList;
                        SelectedItem.HazardList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(mocHazardList.Select(x => new OfficeMOCHazardDetailViewModel(x,NavigationContext,false)));
                       
                    }
                    DetailsView.IsVisible = true;
                    // Sent after the hazards are attached, carrying the item and the navigation
                    // context id so receivers can tell which context it belongs to.
                    Messenger.Default.Send(new SelectionMessage<OfficeMOCRiskAssessmentDetailViewModel>(SelectedItem, NavigationContext?.ID, null));
                }
            }
            RaiseCommandChanges();
        }

        private void InitialiseData()
        {
            DetailsView = new OfficeMOCMapRADetailsViewModel(NavigationContext, false);
        }


        /// <summary>
        /// Save is available only while an assessment is selected; OnSelectedItemChanged refreshes
        /// this after each selection.
        /// </summary>
        private bool CanSave()
        {
            return SelectedItem != null;
        }
        private void Save()
        {
            // An assessment whose RagId already appears among the passed hazards' RAGId values is
            // refused. With no passed list the check is skipped.
            if(activityList != null && activityList.Any(x=>x.RAGId == SelectedItem.RagId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected RA is already mapped.");
            }
            else
            {
                if (_isInEditMode)
                {
                    var task = MapRiskAssessment();
                }
                else
                {
                    // Outside edit mode the selected view model itself is sent on the
                    // MOCRiskAssessmentMapped token, and nothing is persisted.
                    Messenger.Default.Send(SelectedItem, "MOCRiskAssessmentMapped");
                    Close();
                }
            }
        }

        /// <summary>
        /// Stamps the change request id, marks each hazard active, resets its initial fields to its
        /// current values, sets the status and calls the service. When the selection has no hazards
        /// nothing happens at all and the dialog stays open. With hazards, the dialog closes
        /// whatever the outcome, and the ModId and bool messages go out only on success.
        /// </summary>
        private async Task MapRiskAssessment()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail> riskResponse = new UpdateResponse<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail>();

            SelectedItem.Entity.ModId = _mocId;
            if (SelectedItem.HazardList != null && SelectedItem.HazardList.Any())
            {
                foreach (var hazard in SelectedItem.HazardList)
                {
                    hazard.HazardActive = true;

                    hazard.InitialLikelihoodDescription = hazard.LikelihoodDescription;
                    hazard.InitialLikelihoodId = hazard.LikelihoodId;
                    hazard.InitialRiskColor = hazard.RiskColor;
                    hazard.InitialRiskCount = hazard.RiskCount;
                    hazard.InitialRiskFactorDescription = hazard.RiskFactorDescription;
                    hazard.InitialSeverityDescription = hazard.SeverityDescription;
                    hazard.InitialSeverityId = hazard.SeverityId;
                }

                // StatusId stays null unless the change request is Closed, in which case the
                // Closed key is sent.
                if (RefreshParameter.status != MOCStatus.Closed)
                    SelectedItem.Entity.StatusId = null;
                else if (RefreshParameter.status == MOCStatus.Closed)
                    SelectedItem.Entity.StatusId = EnumsHelper.GetKeyValue(MOCStatus.Closed);

                AddIsBusy();
                try
                {
                    riskResponse = await VMService.DataService.OfficeMOCServiceCoreAPI.OfficeMOCMapRiskAssessment(SelectedItem.Entity, cancelToken);
                }
                catch (System.OperationCanceledException) { }
                RemoveIsBusy();
                ClearIsDirty();
                Close();
                if (riskResponse.OperationSuccess)
                {
                    Messenger.Default.Send(RefreshParameter.ModId, "ModIdStatusUpdated");
                    // A bool on MOCRiskAssessmentMapped reaches different recipients from the view
                    // model sent on the same token outside edit mode, since MvvmLight matches on
                    // message type too.
                    Messenger.Default.Send(true, "MOCRiskAssessmentMapped");
                }
            }
        }

        private bool CanClearDetails()
        {
            return true;
        }

        /// <summary>
        /// Each setter raises command changes only when its value changes; the final call covers
        /// the case where both were already null.
        /// </summary>
        private void ClearDetails()
        {
            ActivityDescription = null;
            SelectedSystemArea = null;
            RaiseCommandChanges();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// CleanupDetails runs first so owned view models and collections are released before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CleanupDetails();
            base.Cleanup();
        }

        /// <summary>
        /// Releases the details view, the lookup and result collections and the selection.
        /// SelectedItem is cleaned up before it is set to null. That assignment still runs
        /// OnSelectedItemChanged, which with no item only raises command changes.
        /// </summary>
        private void CleanupDetails()
        {
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if (_saveCommand != null)
                _saveCommand = null;

            if (_searchCommand != null)
                _searchCommand = null;

            if (SystemAreaList != null)
            {
                SystemAreaList.Cleanup();
                SystemAreaList = null;
            }

            if (RiskAssessmentList != null)
            {
                RiskAssessmentList.CleanupItems();
                RiskAssessmentList.Clear();
                RiskAssessmentList.Cleanup();
                RiskAssessmentList = null;
            }

            if (SelectedSystemArea != null)
                SelectedSystemArea = null;

            if (_clearCommand != null)
                _clearCommand = null;

            if (_refreshParameter != null)
                _refreshParameter = null;

            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }
        }

        #endregion
    }
}
