/*
 * Shows the details linked to one crew service record: the crew header, appraisals, payroll rows,
 * Torvalix summary rows, and policy assignments with their details. RefreshAsync reads the crew id
 * and selected service record from a dictionary parameter. It then runs five loaders concurrently
 * against the crewing data service; each is bracketed by AddIsBusy/RemoveIsBusy and catches its
 * own cancellation. Once all have finished, it merges older and onboard appraisals into one list
 * and builds the policy collections, wiring assignment selection to reload the policy details.
 */
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class LinkedServiceDetailsViewModel : BaseNavigationViewModel
    {
        #region Variables 

        /// <summary>
        /// Set only by RefreshAsync from the "CrewId" entry. The loaders read it, so it has to be
        /// set before they start.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// CrewServiceId of the selected service record, or null when none was passed. It is sent
        /// as the set id by the payroll, Torvalix and onboard appraisal loaders, and with the crew
        /// id by the older-appraisal lookup.
        /// </summary>
        private string _serviceId;
        /// <summary>
        /// Raw results of the two appraisal loaders, held only until RefreshAsync merges them into
        /// LinkServiceCrewAppraisalList.
        /// </summary>
        private List<CrewAppraisalPreview> _oldAppraisals;
        private List<CrewOnboardAppraisalDetail> _newAppraisal;
        private CrewSummaryHeaderWrapper _summaryHeaderData;
        private CrewServiceHistoryWrapper _selectedServiceItem;
        private PolicyAssignmentCollectionViewModel _policyAssignmentCollection;
        private PolicyDetailsCollectionViewModel _policyDetailsCollection;
        private SpecialisedObservableCollection<LinkServiceCrewAppraisalViewModel> _linkServiceCrewAppraisalList;
        private SpecialisedObservableCollection<PayrollDetailResponseWrapper> _linkedPayrollList;
        private SpecialisedObservableCollection<VesselTorvalixSummaryDetailsViewModel> _torvalixSummaryDetailsList;
        private RelayCommand _navigateToVesselCommand;
        #endregion

        #region Properties 
        public CrewSummaryHeaderWrapper SummaryHeaderData
        {
            get
            {
                return _summaryHeaderData;
            }
            set
            {
                Set(() => SummaryHeaderData, ref _summaryHeaderData, value);
            }
        }

        public CrewServiceHistoryWrapper SelectedServiceItem
        {
            get
            {
                return _selectedServiceItem;
            }
            set
            {
                Set(() => SelectedServiceItem, ref _selectedServiceItem, value);
            }
        }
        public PolicyAssignmentCollectionViewModel PolicyAssignmentCollection
        {
            get
            {
                return _policyAssignmentCollection;
            }
            set
            {
                Set(() => PolicyAssignmentCollection, ref _policyAssignmentCollection, value);
            }
        }
        public PolicyDetailsCollectionViewModel PolicyDetailsCollection
        {
            get
            {
                return _policyDetailsCollection;
            }
            set
            {
                Set(() => PolicyDetailsCollection, ref _policyDetailsCollection, value);
            }
        }
        /// <summary>
        /// Gets reports for linked service (pms, promotion)
        /// </summary>
        public SpecialisedObservableCollection<LinkServiceCrewAppraisalViewModel> LinkServiceCrewAppraisalList
        {
            get
            {
                return _linkServiceCrewAppraisalList;
            }
            set
            {
                Set(() => LinkServiceCrewAppraisalList, ref _linkServiceCrewAppraisalList, value);
            }
        }
        public SpecialisedObservableCollection<PayrollDetailResponseWrapper> LinkedPayrollList
        {
            get
            {
                return _linkedPayrollList;
            }
            set
            {
                Set(() => LinkedPayrollList, ref _linkedPayrollList, value);
            }
        }

        public SpecialisedObservableCollection<VesselTorvalixSummaryDetailsViewModel> TorvalixSummaryDetailsList
        {
            get
            {
                return _torvalixSummaryDetailsList;
            }
            set
            {
                Set(() => TorvalixSummaryDetailsList, ref _torvalixSummaryDetailsList, value);
            }
        }

        public RelayCommand NavigateToVesselCommand
        {
            get
            {
                // Built on first access. Its CanExecute is the security-key permission check,
                // which is re-read whenever RaiseCommandChanges runs.
                return _navigateToVesselCommand ?? (_navigateToVesselCommand = new RelayCommand(NavigateToVessel, CanNavigateToVessel));
            }
        }
        #endregion 

        #region Constructors

        public LinkedServiceDetailsViewModel() : base("View Linked Details", "View Linked Details", new Common.Model.Icons.ResourceIcon("MapGeometry"))
        {

        }

        #endregion

        protected override void Initialise()
        {
            _oldAppraisals = new List<CrewAppraisalPreview>();
            _newAppraisal = new List<CrewOnboardAppraisalDetail>();
            // RefreshAsync and the loaders call Clear and AddRange on these collections without
            // null checks, so they have to exist before any refresh runs.
            LinkServiceCrewAppraisalList = new SpecialisedObservableCollection<LinkServiceCrewAppraisalViewModel>();
            LinkedPayrollList = new SpecialisedObservableCollection<PayrollDetailResponseWrapper>();
            TorvalixSummaryDetailsList = new SpecialisedObservableCollection<VesselTorvalixSummaryDetailsViewModel>();
            base.Initialise();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // If the parameter is not a dictionary, the ids and the selected record from the
            // previous refresh are kept. A missing key, or a value of the wrong type through the
            // as casts, gives null.
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                _crewId = param.ContainsKey("CrewId") ? param["CrewId"] as string : null;
                SelectedServiceItem = param.ContainsKey("SelectedRecord") ? param["SelectedRecord"] as CrewServiceHistoryWrapper : null;
                _serviceId = (SelectedServiceItem != null && SelectedServiceItem.Entity != null) ? SelectedServiceItem.Entity.CrewServiceId : null;
            }
            // The token is taken once here and passed to each of the five loader calls.
            CancellationToken token = GetCurrentCancellationToken();
            // The loaders run concurrently and each writes its own field or collection. Each
            // loader catches its own cancellation, so WhenAll still completes and the merge below
            // runs only after every loader has ended. Any other exception propagates out of
            // RefreshAsync.
            await Task.WhenAll(GetCrewDetails(token), GetCrewAppraisalDetails(token), GetCrewNewAppraisalDetails(token), GetPayrollDetailsBySetId(token), GetTorvalixSummaryDetailsBySetId(token));
            LinkServiceCrewAppraisalList.Clear();
            if (_oldAppraisals != null && _oldAppraisals.Any())
            {
                // Older appraisals come first, then onboard ones; the list is cleared first, so a
                // repeated refresh replaces the rows.
                LinkServiceCrewAppraisalList.AddRange(_oldAppraisals.Select(x => new LinkServiceCrewAppraisalViewModel
                {
                    AppraisalReportDate = x.AppraisalReportDate,
                    AppraisalStatus = x.AppraisalStatus,
                    AppraisalType = x.AppraisalType,
                    AppraisalVersion = x.AppraisalVersion,
                    ReviewedOnDate = x.CMNotified,
                    Comments = x.Comments,
                    CrewPromotedDescription = x.CrewPromotedDescription,
                    ReviewedBy = x.ReviewedBy
                }));
            }
            if (_newAppraisal != null && _newAppraisal.Any())
            {
                // Onboard appraisals map differently. A missing report date becomes DateTime's
                // default value, a null or false promotion flag gives "No", and each row is marked
                // with the source "VMS 3.0". AppraisalVersion is left unset.
                LinkServiceCrewAppraisalList.AddRange(_newAppraisal.Select(x => new LinkServiceCrewAppraisalViewModel
                {
                    AppraisalReportDate = x.ReportDate.GetValueOrDefault(),
                    AppraisalStatus = x.AppraisalStatus,
                    AppraisalType = x.AppraisalTypeDesc,
                    ReviewedOnDate = x.ReviewedOnDate,
                    Comments = x.ReviewerComments,
                    CrewPromotedDescription = x.IsPreferredForPromotion == true ? "Yes" : "No",
                    ReviewedBy = x.ReviewedBy,
                    Source = "VMS 3.0"
                }));
            }

            // Both policy collections are rebuilt on every refresh from the ids read above. The
            // callback is attached and PolicyDetailsCollection is created before Refresh, so a
            // selection raised during Refresh finds a details collection to reload.
            PolicyAssignmentCollection = new PolicyAssignmentCollectionViewModel(NavigationContext, _crewId, _serviceId);
            PolicyAssignmentCollection.OnSelectedAssignmentChanged = OnAssignmentChanged;
            PolicyDetailsCollection = new PolicyDetailsCollectionViewModel(NavigationContext);
            PolicyAssignmentCollection.Refresh();
        }
        
        /// <summary>
        /// Only the vessel command is re-evaluated. OnAssignmentChanged calls this after each
        /// selection change so the command's enabled state stays current.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (NavigateToVesselCommand != null)
            {
                NavigateToVesselCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// With a blank crew id no request is made. A missing or cancelled result still produces a
        /// header wrapped around an empty CrewPreview, so SummaryHeaderData is non-null once this
        /// method finishes.
        /// </summary>
        private async Task GetCrewDetails(CancellationToken token)
        {
            AddIsBusy();
            CrewPreview crewMemberData = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
                }
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (crewMemberData != null)
            {
                SummaryHeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
            }
            else
            {
                SummaryHeaderData = new CrewSummaryHeaderWrapper(new CrewPreview());
            }
        }
        private void NavigateToVessel()
        {
            // Navigation needs a selected record with a non-blank VesselId; otherwise the command
            // does nothing. The two false flags are passed as they stand.
            if (SelectedServiceItem != null && SelectedServiceItem.Entity != null && !string.IsNullOrWhiteSpace(SelectedServiceItem.Entity.VesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SelectedServiceItem.Entity.VesselId, false, false);
            }
        }

        private bool CanNavigateToVessel()
        {
            // Permission comes from a security key looked up for the Crew module, and the
            // command's enabled state follows it.
            return VMService.ModuleService.GetSecurityKey("Crew", "D13CA214-4653-4805-98A5-07605703DDA5").Permission;
        }

        /// <summary>
        /// Called by PolicyAssignmentCollection when its selected assignment changes. The policy
        /// details reload for that assignment id, and then command states are re-evaluated.
        /// </summary>
        private void OnAssignmentChanged(string selectedAssignmentId)
        {
            RefreshDetails(selectedAssignmentId);
            RaiseCommandChanges();
        }
        private void RefreshDetails(string assignmentId)
        {
            // Null until RefreshAsync has built the collection, so a selection change before then
            // reloads nothing.
            if (PolicyDetailsCollection != null)
            {
                PolicyDetailsCollection.Refresh(assignmentId);
            }
        }

        private async Task GetCrewAppraisalDetails(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Either id may be null here and is passed as it is. On cancellation the
                // assignment is skipped, so the field keeps the list it held before, which is
                // empty after Initialise.
                _oldAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalDetails(_crewId, _serviceId, token);
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (_oldAppraisals != null && _oldAppraisals.Any())
            {
                foreach (CrewAppraisalPreview appraisal in _oldAppraisals)
                {
                    // Stored status keys are replaced in place by their display descriptions. For
                    // example, a status equal to the cached key of CrewAppraisalStatus.Submitted
                    // becomes that value's cached description. A blank status or any other key is
                    // left unchanged.
                    if (!string.IsNullOrWhiteSpace(appraisal.AppraisalStatus))
                    {
                        if (EnumMetadataExtensions.GetCachedKey(CrewAppraisalStatus.Created) == appraisal.AppraisalStatus)
                        {
                            appraisal.AppraisalStatus = EnumMetadataExtensions.GetCachedDescription(CrewAppraisalStatus.Created).ToString();
                        }
                        else if (EnumMetadataExtensions.GetCachedKey(CrewAppraisalStatus.Actioned) == appraisal.AppraisalStatus)
                        {
                            appraisal.AppraisalStatus = EnumMetadataExtensions.GetCachedDescription(CrewAppraisalStatus.Actioned).ToString();
                        }
                        else if (EnumMetadataExtensions.GetCachedKey(CrewAppraisalStatus.Submitted) == appraisal.AppraisalStatus)
                        {
                            appraisal.AppraisalStatus = EnumMetadataExtensions.GetCachedDescription(CrewAppraisalStatus.Submitted).ToString();
                        }
                    }
                }
            }
        }

        private async Task GetCrewNewAppraisalDetails(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The request filters by crew id and set id with no CahId. On cancellation the
                // field keeps its previous list.
                _newAppraisal = await VMService.DataService.CrewingDataserviceAPI.GetCrewOnboardAppraisalsByCrewId(new GetCrewOnboardAppraisalDetailsRequest { CrewId = _crewId, CahId = null, SetId = _serviceId }, GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetPayrollDetailsBySetId(CancellationToken token)
        {
            List<PayrollDetailResponse> payrollDetails = null;
            AddIsBusy();
            try
            {
                payrollDetails = await VMService.DataService.CrewingDataserviceAPI.GetPayrollDetailsBySetId(_serviceId, token);
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Results replace the existing rows; an empty or failed load clears the list
            // instead.
            if (payrollDetails != null && payrollDetails.Any())
            {
                LinkedPayrollList.Clear();
                // Each payroll row is wrapped together with this view model's NavigationContext.
                LinkedPayrollList.AddRange(payrollDetails.Select(x => new PayrollDetailResponseWrapper(x, NavigationContext)));
            }
            else
            {
                LinkedPayrollList.Clear();
            }
        }

        private async Task GetTorvalixSummaryDetailsBySetId(CancellationToken token)
        {
            List<VesselTorvalixSummaryDetails> torvalixSummaryDetails = null;
            AddIsBusy();
            try
            {
                torvalixSummaryDetails = await VMService.DataService.CrewingDataserviceAPI.GetTorvalixSummaryDetailsBySetId(_serviceId, token);
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // As with payroll, rows are replaced, and an empty or cancelled result clears the
            // list.
            if (torvalixSummaryDetails != null && torvalixSummaryDetails.Any())
            {
                TorvalixSummaryDetailsList.Clear();
                // Each summary row becomes a VesselTorvalixSummaryDetailsViewModel that shares
                // this view model's NavigationContext.
                TorvalixSummaryDetailsList.AddRange(torvalixSummaryDetails.Select(x => new VesselTorvalixSummaryDetailsViewModel(x, NavigationContext)));
            }
            else
            {
                TorvalixSummaryDetailsList.Clear();
            }
        }
        
        public override void Cleanup()
        {
            // Each wrapper and observable collection gets its own Cleanup before the reference is
            // dropped, while the raw appraisal lists are only cleared.
            if (SummaryHeaderData != null)
            {
                SummaryHeaderData.Cleanup();
                SummaryHeaderData = null;
            }
            if (SelectedServiceItem != null)
            {
                // This is the same object that arrived in the parameter dictionary, so its Cleanup
                // also reaches the caller's instance.
                SelectedServiceItem.Cleanup();
                SelectedServiceItem = null;
            }
            if (_linkServiceCrewAppraisalList != null)
            {
                _linkServiceCrewAppraisalList.Cleanup();
                _linkServiceCrewAppraisalList = null;
            }
            if (_oldAppraisals != null)
            {
                _oldAppraisals.Clear();
                _oldAppraisals = null;
            }
            if (_newAppraisal != null)
            {
                _newAppraisal.Clear();
                _newAppraisal = null;
            }
            if (_linkedPayrollList != null)
            {
                _linkedPayrollList.Cleanup();
                _linkedPayrollList = null;
            }
            if (_torvalixSummaryDetailsList != null)
            {
                _torvalixSummaryDetailsList.Cleanup();
                _torvalixSummaryDetailsList = null;
            }
            // Dropping the cached command lets its getter create a new one if the view model is
            // used again.
            _navigateToVesselCommand = null;
            base.Cleanup();
        }
    }
}
