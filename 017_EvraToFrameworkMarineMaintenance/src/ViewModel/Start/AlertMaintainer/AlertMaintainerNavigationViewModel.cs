/*
 * Drives the port and country alert maintainer screen: a scrolling alert list that can be filtered
 * by title, country, port, status and priority, plus the lookups that feed those filters.
 * RefreshAsync builds a fresh list and port lookup control, replaces the cancellation token, loads
 * the country and status/priority lookups in parallel, and only then runs the first search, so the
 * default Open status is already in place. Search packs the current filter values into a request
 * for the list; Clear resets the filters; RefreshAlert sets the list's ShowReviewList flag, then
 * clears and searches. After each list refresh the pending review count is recalculated.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer
{

    public class AlertMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Recreated on every RefreshAsync; its OnRefreshComplete event is handled by
        /// SetPendingReviewCount.
        /// </summary>
        private AlertMaintainerScrollCollection _alertMaintainerList;

        /// <summary>
        /// Country lookup entries, replaced only when GetCountriesForLookup gets a non-null result.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _flags;
        private PortLookupControlViewModel _portLookupControl;

        private SpecialisedObservableCollection<VesselAttributeLookupResponse> _priorityList;
        private VesselAttributeLookupResponse _selectedPriority;
        /// <summary>
        /// Its first entry is an "All" item with no VlkId, so picking it sends a null StatusId.
        /// </summary>
        private SpecialisedObservableCollection<VesselAttributeLookupResponse> _statusList;
        private VesselAttributeLookupResponse _selectedStatus;

        private string _searchTitle;
        /// <summary>
        /// Country and Port hold ids sent as CntId and PrtId; Port is written by SetSelectedPort
        /// when the port control's selection changes.
        /// </summary>
        private string _country;
        private string _port;
        private GuidanceDocumentDetailViewModel _guidanceDocumentDetail;
        /// <summary>
        /// Number of loaded alerts whose review date has passed; SetPendingReviewCount recomputes
        /// it and does not reset it when the list is empty.
        /// </summary>
        private int _pendingReviewCount;

        #endregion

        #region Properties

        public AlertMaintainerScrollCollection AlertMaintainerList
        {
            get { return _alertMaintainerList; }
            set { Set(() => AlertMaintainerList, ref _alertMaintainerList, value); }
        }

        public SpecialisedObservableCollection<Lookup> Flags
        {
            get { return _flags; }
            set { Set(() => Flags, ref _flags, value); }
        }
        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        public SpecialisedObservableCollection<VesselAttributeLookupResponse> PriorityList
        {
            get { return _priorityList; }
            set { Set(() => PriorityList, ref _priorityList, value); }
        }
        public VesselAttributeLookupResponse SelectedPriority
        {
            get { return _selectedPriority; }
            set { Set(() => SelectedPriority, ref _selectedPriority, value); }
        }
        public SpecialisedObservableCollection<VesselAttributeLookupResponse> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }
        public VesselAttributeLookupResponse SelectedStatus
        {
            get { return _selectedStatus; }
            set { Set(() => SelectedStatus, ref _selectedStatus, value); }
        }

        public string SearchTitle
        {
            get { return _searchTitle; }
            set { Set(() => SearchTitle, ref _searchTitle, value); }
        }
        public string Country
        {
            get { return _country; }
            set { Set(() => Country, ref _country, value); }
        }
        public string Port
        {
            get { return _port; }
            set { Set(() => Port, ref _port, value); }
        }

        public GuidanceDocumentDetailViewModel GuidanceDocumentDetail
        {
            get { return _guidanceDocumentDetail; }
            set { Set(() => GuidanceDocumentDetail, ref _guidanceDocumentDetail, value); }
        }

        public int PendingReviewCount
        {
            get { return _pendingReviewCount; }
            set { Set(() => PendingReviewCount, ref _pendingReviewCount, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _searchCommand;
        /// <summary>
        /// Each command is created on first access and then cached; Cleanup nulls the backing
        /// fields.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear));

        private RelayCommand _navigateQuestionLibraryCommand;
        public RelayCommand NavigateQuestionLibraryCommand => _navigateQuestionLibraryCommand ?? (_navigateQuestionLibraryCommand = new RelayCommand(NavigateQuestionLibrary));

        private RelayCommand _navigateToGuidanceDocumentCommand;
        public RelayCommand NavigateToGuidanceDocumentCommand => _navigateToGuidanceDocumentCommand ?? (_navigateToGuidanceDocumentCommand = new RelayCommand(NavigateToGuidanceDocument));

        private RelayCommand _refreshAlertCommand;
        public RelayCommand RefreshAlertCommand => _refreshAlertCommand ?? (_refreshAlertCommand = new RelayCommand(RefreshAlert));

        #endregion

        public AlertMaintainerNavigationViewModel() : base("Port and Country Alert Maintainer", "Port and Country Alert Maintainer", new ResourceIcon("AuxiliaryMaintenanceGeometry"))
        {

        }

        public override async Task RefreshAsync(object parameter)
        {
            AlertMaintainerList = new AlertMaintainerScrollCollection(NavigationContext);
            // Subscribing right after creation means every refresh of this list, including later
            // searches, updates PendingReviewCount.
            AlertMaintainerList.OnRefreshComplete += SetPendingReviewCount;
            // The control reports selection changes through SetSelectedPort, which keeps the Port
            // filter in sync.
            PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, SetSelectedPort);
            // The previous token is released before a new one is created, and both lookup calls
            // below share the new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Search waits for both lookups, so the first request already carries the default Open
            // status.
            await Task.WhenAll(GetCountriesForLookup(token), GetVesselAttributeLookup(token));
            Search();
        }

        #region Functions
        private void Search()
        {
            // Does nothing before RefreshAsync has created the list or after Cleanup has cleared
            // it.
            if (AlertMaintainerList != null)
            {
                // With no selection, or with the "All" entry whose VlkId is unset, StatusId and
                // PriorityId go out as null; for example, choosing "All" sends StatusId null.
                AlertMaintainerListRequest request = new AlertMaintainerListRequest()
                {
                    Title = _searchTitle,
                    CntId = Country,
                    PrtId = Port,
                    StatusId = SelectedStatus?.VlkId,
                    PriorityId = SelectedPriority?.VlkId,
                };
                AlertMaintainerList.RefreshAlertMaintainerList(request);
            }
        }
        private void Clear()
        {
            SearchTitle = null;
            Country = null;
            Port = null;
            SelectedPriority = null;
            // Status resets to the Open entry rather than to null; the "All" entry is skipped
            // because its VlkId is blank, and if the list is not loaded yet the selection becomes
            // null.
            SelectedStatus = StatusList?.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.VlkId) ? x.VlkId.Equals(AlertStatus.Open.GetKeyValue()) : false);
            // Also clears the port shown in the lookup control, not just the Port filter value.
            if (_portLookupControl != null) _portLookupControl.SelectedItem = null;
        }

        private void SetSelectedPort(PortLookupWrapper wrapper)
        {
            // Port is cleared when the selection is null, so removing a port in the control
            // also clears the filter.
            if (wrapper != null)
            {
                Port = wrapper.Entity.PortIdentifier;
            }
            else
            {
                Port = null;
            }
        }

        #endregion

        #region API calls

        /// <summary>
        /// Fetches countries with empty filter strings; on cancellation the result stays null and
        /// Flags keeps its earlier value.
        /// </summary>
        private async Task GetCountriesForLookup(CancellationToken token)
        {
            AddIsBusy();
            List<Lookup> result = null;
            try
            {
                result = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                Flags = new SpecialisedObservableCollection<Lookup>(result);
            }
        }

        private async Task GetVesselAttributeLookup(CancellationToken token)
        {
            AddIsBusy();
            // Both lookup codes are fetched in one call and split by LookupCode below.
            var lookupCode = new List<string>()
            {
                VesselAttributeLookup.MarineMaintainersAlertsStatus.GetKeyValue(),
                VesselAttributeLookup.MarineMaintainersAlertsPriority.GetKeyValue(),
            };
            List<VesselAttributeLookupResponse> result = null;
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(lookupCode, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Each list is replaced only when the response holds entries of its code;
                // otherwise the previous list stays.
                if (result.Any(x => x.LookupCode == VesselAttributeLookup.MarineMaintainersAlertsPriority.GetKeyValue()))
                {
                    PriorityList = new SpecialisedObservableCollection<VesselAttributeLookupResponse>(result.Where(x => x.LookupCode == VesselAttributeLookup.MarineMaintainersAlertsPriority.GetKeyValue()));
                }

                if (result.Any(x => x.LookupCode == VesselAttributeLookup.MarineMaintainersAlertsStatus.GetKeyValue()))
                {
                    StatusList = new SpecialisedObservableCollection<VesselAttributeLookupResponse>();
                    // The "All" entry is added before the server's statuses, so it is always first
                    // in the list.
                    _statusList.Add(new VesselAttributeLookupResponse() { Description = Constant.All });
                    StatusList.AddRange(result.Where(x => x.LookupCode == VesselAttributeLookup.MarineMaintainersAlertsStatus.GetKeyValue()));
                    // Defaults the filter to Open; if the response has no Open entry,
                    // SelectedStatus becomes null.
                    SelectedStatus = StatusList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.VlkId) ? x.VlkId.Equals(AlertStatus.Open.GetKeyValue()) : false);
                }
            }
        }

        #endregion

        #region Navigation

        private void NavigateQuestionLibrary()
        {
            CommonViewNavigationParameter parameter = new CommonViewNavigationParameter();
            // The library view gets this view model's ID as parent and the alert-details source
            // type.
            parameter.ParentId = ID;
            parameter.VlkIdSource = QuestionnaireLibrarySourceType.AlertDetails.GetKeyValue();
            VMService.ModuleNavigationService.Common.NavigateQuestionsLibraryView(NavigationContext, parameter);
        }

        private void NavigateToGuidanceDocument()
        {
            // The guidance view model is created only once; later invocations do nothing while it
            // exists.
            if (GuidanceDocumentDetail == null)
            {
                var parameters = new AttachmentParameters
                {
                    DocumentSubModule = SubModule.AlertMaintainer,
                    Category = DocumentCategory.AlertMaintainer,
                    SourceId = DocumentCategoryType.AlertMaintainer.GetKeyValue(),
                    DctId = DocumentCategoryType.AlertMaintainer.GetKeyValue(),
                    EtxId = "GLAS00000129", // Guidance
                };
                GuidanceDocumentDetail = new GuidanceDocumentDetailViewModel(NavigationContext, parameters, null);
            }
        }

        #region Alert ScrollCollection
        /// <summary>
        /// Counts loaded alerts whose ReviewDate is earlier than local now; for example, dates of
        /// yesterday, tomorrow and next week give 1.
        /// </summary>
        private void SetPendingReviewCount()
        {
            // An empty or missing list leaves PendingReviewCount at its previous value.
            if (AlertMaintainerList != null && AlertMaintainerList.Any())
            {
                PendingReviewCount = AlertMaintainerList.Where(x => x.ReviewDate < System.DateTime.Now).ToList().Count;
            }
        }

        /// <summary>
        /// The flag is set before Clear and Search, so the search started here runs with it and
        /// with filters reset to the Open default.
        /// </summary>
        private void RefreshAlert()
        {
            if (AlertMaintainerList != null)
                AlertMaintainerList.ShowReviewList = true;
            Clear();
            Search();
        }
        #endregion

        #endregion
        #region Cleanup

        /// <summary>
        /// Child view models and collections are cleaned up through their own Cleanup, selections
        /// and cached commands are dropped, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_alertMaintainerList != null)
            {
                _alertMaintainerList.Cleanup();
                _alertMaintainerList = null;
            }
            if (_portLookupControl != null)
            {
                _portLookupControl.Cleanup();
                _portLookupControl = null;
            }
            if (_flags != null)
            {
                _flags.Cleanup();
                _flags = null;
            }
            if (_priorityList != null)
            {
                _priorityList.Cleanup();
                _priorityList = null;
            }
            if (_selectedPriority != null)
            {
                _selectedPriority = null;
            }
            if (_statusList != null)
            {
                _statusList.Cleanup();
                _statusList = null;
            }
            if (_selectedStatus != null)
            {
                _selectedStatus = null;
            }
            if (_guidanceDocumentDetail != null)
            {
                _guidanceDocumentDetail.Cleanup();
                _guidanceDocumentDetail = null;
            }
            _searchCommand = null;
            _clearCommand = null;
            _navigateQuestionLibraryCommand = null;
            _navigateToGuidanceDocumentCommand = null;
            _refreshAlertCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
