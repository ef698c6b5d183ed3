/*
 * Drives a document-expiry report tab: it collects filter choices, fills the list's expiry request
 * from them on search, and can export the loaded rows to an .xlsx workbook. Initialise creates the
 * result list, the vessel lookup and the document-id collection. The first Refresh then loads the
 * planning and mobilization cell lists in parallel, builds the crew status dropdown, registers
 * validation rules and applies the default filters through ClearSearch. Later refreshes only
 * update the tab URL and re-select the planning cell by its id. The search and export commands
 * have their can-execute state re-raised whenever a filter changes and whenever the result list
 * finishes a refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;
using static EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Common;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Resource.Helpers;
using System.IO;
using System.Diagnostics;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// This is report viewModel for the document expiry report.
    /// Class Inheirts from TabItemViewModel
    /// </summary>
    public class PlanningManagerExpiredDocumentReportViewModel : TabItemViewModel<TabRefreshParameter>
    {
        #region Members

        /// <summary>
        /// True from Initialise until the first Refresh has finished loading lookups, adding
        /// validation rules and clearing the search; it makes that setup run on the first refresh.
        /// </summary>
        bool _isInitialLoad;

        /// <summary>
        /// CrewPoolId of the planning cell last chosen, kept so Refresh can find the matching
        /// object again in VesselMappedCellList. It is written by the SelectedVesselMappedCell
        /// setter and by Refresh from its parameter.
        /// </summary>
        string _previousSelectedVesselMappedCell;

        CrewUserVesselLookupControlViewModel _userVesselLookup;

        DocumentExpiryCollectionViewModel _documentExpiryList;

        List<CrewPoolDetails> _mobilizationCellList;
        CrewPoolDetails _selectedMobilizationCell;

        /// <summary>
        /// Document type ids picked in the filter dialog. UpdateDocumentTypeIdFilter replaces the
        /// whole collection, while ClearSearch empties it in place.
        /// </summary>
        SpecialisedObservableCollection<string> _selectedDocumentsId;

        List<CrewPoolDetails> _vesselMappedCellList;
        CrewPoolDetails _selectedVesselMappedCell;

        /// <summary>
        /// Used in the request only while IsExpiring is true and the value is above zero.
        /// </summary>
        int? _expiringWithinDays;
        bool _isAlreadyExpired;
        bool _isExpiring;
        SpecialisedObservableCollection<SearchableDropDownItem> _crewMovementTypeList;

        /// <summary>
        /// While true, SetNumberOfSelectedPlanningStatus does nothing. It is set around bulk
        /// changes of IsSelected so that a callback from one of those items, which calls that
        /// method again, doesn't recount in the middle of the change.
        /// </summary>
        bool _skipOnSelectedChanged;

        #endregion

        #region Properties
        /// <summary>
        /// Selected user vessel lookup in document expiry report
        /// </summary>
        public CrewUserVesselLookupControlViewModel UserVesselLookup
        {
            get { return _userVesselLookup; }
            set { Set(() => UserVesselLookup, ref _userVesselLookup, value); }
        }

        /// <summary>
        /// Document Expiry List for the search results
        /// </summary>
        public DocumentExpiryCollectionViewModel DocumentExpiryList
        {
            get { return _documentExpiryList; }
            set { Set(() => DocumentExpiryList, ref _documentExpiryList, value); }
        }

        /// <summary>
        /// Gets the list of available mobilization cells
        /// </summary>
        public List<CrewPoolDetails> MobilizationCellList
        {
            get { return _mobilizationCellList; }
            set { Set(() => MobilizationCellList, ref _mobilizationCellList, value); }
        }

        /// <summary>
        /// Gets or sets the selected mobilization cell
        /// </summary>
        public CrewPoolDetails SelectedMobilizationCell
        {
            get { return _selectedMobilizationCell; }
            set { Set(() => SelectedMobilizationCell, ref _selectedMobilizationCell, value); }
        }

        /// <summary>
        /// Gets or sets the selected document identifier
        /// </summary>
        public SpecialisedObservableCollection<string> SelectedDocumentsId
        {
            get { return _selectedDocumentsId; }
            set
            {
                if (Set(() => SelectedDocumentsId, ref _selectedDocumentsId, value))
                {
                    RaisePropertyChanged("SelectedDocumentsId");
                }
            }
        }

        /// <summary>
        /// Gets the list of available planning cells
        /// </summary>
        public List<CrewPoolDetails> VesselMappedCellList
        {
            get { return _vesselMappedCellList; }
            set { Set(() => VesselMappedCellList, ref _vesselMappedCellList, value); }
        }

        /// <summary>
        /// Gets or sets the selected planning cell
        /// </summary>
        public CrewPoolDetails SelectedVesselMappedCell
        {
            get { return _selectedVesselMappedCell; }
            set
            {
                if (Set(() => SelectedVesselMappedCell, ref _selectedVesselMappedCell, value))
                {
                    // Remembers the new cell's id, or null when the selection is cleared, so a
                    // later Refresh restores this choice.
                    _previousSelectedVesselMappedCell = value?.CrewPoolId;
                }
            }
        }

        /// <summary>
        /// Gets or sets property for searching days to expiry
        /// </summary>
        public int? ExpiringWithinDays
        {
            get { return _expiringWithinDays; }
            set
            {
                Set(() => ExpiringWithinDays, ref _expiringWithinDays, value);
                // CanSearch reads this value, so both commands are re-queried on every assignment,
                // even when the value didn't change.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets the if already expired flag
        /// </summary>
        public bool IsAlreadyExpired
        {
            get { return _isAlreadyExpired; }
            set
            {
                Set(() => IsAlreadyExpired, ref _isAlreadyExpired, value);
                // CanSearch treats this flag alone as enough to enable searching, so the commands
                // are re-queried.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets the IsExpiring flag
        /// </summary>
        public bool IsExpiring
        {
            get { return _isExpiring; }
            set
            {
                // Turning the flag on defaults the window to 90 days. The else branch runs both
                // when the flag is turned off and when it is assigned the value it already has, so
                // it also resets the days to 0. The days setter re-raises command state either
                // way.
                if (Set(() => IsExpiring, ref _isExpiring, value) && value)
                {
                    ExpiringWithinDays = 90;
                }
                else
                {
                    ExpiringWithinDays = 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of crew planning status
        /// </summary>
        public SpecialisedObservableCollection<SearchableDropDownItem> CrewMovementTypeList
        {
            get { return _crewMovementTypeList; }
            set { Set(() => CrewMovementTypeList, ref _crewMovementTypeList, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningManagerExpiredDocumentReportViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public PlanningManagerExpiredDocumentReportViewModel(INavigationContext navigationContext) : base(navigationContext, "DOCUMENT EXPIRY", false)
        {

        }

        #endregion

        #region Commands

        /// <summary>
        /// Gets the search command
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SearchDocuments, CanSearch));

        /// <summary>
        /// Gets the clear command
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ClearSearch));

        /// <summary>
        /// Gets the export command
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Export, CanExport));

        /// <summary>
        /// Gets the select documents command
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SelectDocumentsCommand => _selectDocumentsCommand ?? (_selectDocumentsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(GetSelectedDocuments));

        /// <summary>
        /// Backing fields for the commands above, created on first access of their properties;
        /// Cleanup nulls the search, clear and export ones.
        /// </summary>
        GalaSoft.MvvmLight.Command.RelayCommand _searchCommand;

        GalaSoft.MvvmLight.Command.RelayCommand _clearCommand;

        GalaSoft.MvvmLight.Command.RelayCommand _exportCommand;

        GalaSoft.MvvmLight.Command.RelayCommand _selectDocumentsCommand;


        #endregion


        #region Private Methods

        /// <summary>
        /// Gets all vessel mapped cell list asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetAllVesselMappedCellListAsync(CancellationToken token)
        {
            // Paired with RemoveIsBusy in finally, so the busy indicator is released whether the
            // call completes, is cancelled or throws.
            AddIsBusy();

            try
            {
                // Fills the planning cell choices with cells of all three pool types:
                // mobilisation, planning, and both. On cancellation the previous list is kept.
                VesselMappedCellList = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType> { CrewPoolType.Mobilisation, CrewPoolType.Planning, CrewPoolType.MobilisationAndPlanning }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Refreshes the can-execute state of the search and export commands
        /// </summary>
        void RaiseCommandChanges()
        {
            SearchCommand?.RaiseCanExecuteChanged();

            ExportCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// User defined method to determine if search control can perform Search command
        /// </summary>
        /// <returns>if true then can search.else cannot search</returns>
        private bool CanSearch()
        {
            // Any single filter enables the button. The All Status item is ignored, so ticking
            // only that entry doesn't count. After ClearSearch, IsAlreadyExpired is true, so the
            // command starts enabled. SearchDocuments still refuses to search unless a vessel or a
            // cell is chosen.
            var isSearchable = (DocumentExpiryList?.ExpiryRequest != null && !string.IsNullOrWhiteSpace(DocumentExpiryList.ExpiryRequest.VesselId))
                               || (CrewMovementTypeList != null && CrewMovementTypeList.Any(x => x.IsSelected && x.Identifier != "All Status"))
                               || (SelectedDocumentsId != null && SelectedDocumentsId.Any())
                               || SelectedVesselMappedCell != null
                               || (IsExpiring && ExpiringWithinDays > 0)
                               || IsAlreadyExpired
                               || SelectedMobilizationCell != null;

            return isSearchable;
        }

        /// <summary>
        /// Searches the documents for the document expiry report
        /// </summary>
        private void SearchDocuments()
        {
            // Nothing can be searched before Initialise has created the list and its request.
            if (DocumentExpiryList == null || DocumentExpiryList.ExpiryRequest == null)
                return;

            // Runs the rules from AddValidationRules; for example, no status ticked, or expiring
            // with zero days, stops the search here.
            if (!Validate())
                return;

            // Search scope rule: status, document and expiry filters alone are not enough; a
            // vessel, planning cell or mobilization cell must narrow the query.
            if (SelectedVesselMappedCell == null && SelectedMobilizationCell == null && string.IsNullOrWhiteSpace(DocumentExpiryList.ExpiryRequest.VesselId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one of the following options to perform the search: Vessel, Planning Cell or Mobilization Cell.");
                return;
            }

            // The request is filled just before Refresh, so the reload sees the current filter
            // values.
            SetSearchRequest();

            DocumentExpiryList.Refresh();
        }
        /// <summary>
        /// Sets the Search properties from document expiry report
        /// </summary>
        private void SetSearchRequest()
        {
            // The day window is sent only when expiring is on and positive. For example,
            // IsExpiring false with 90 days stored gives null.
            DocumentExpiryList.ExpiryRequest.ExpiringWithinDays = IsExpiring && ExpiringWithinDays > 0 ? ExpiringWithinDays : null;
            DocumentExpiryList.ExpiryRequest.IsAlreadyExpired = IsAlreadyExpired;
            // Null means no status filter, which is used when nothing other than All Status is
            // ticked. Otherwise each ticked item's Identifier, the enum key value set in
            // SetCrewStatusDropdown, is converted to an int; for example, items "1" and "3" ticked
            // give [1, 3].
            DocumentExpiryList.ExpiryRequest.CrewStatusIds = CrewMovementTypeList == null || !CrewMovementTypeList.Any(x => x.IsSelected && x.Identifier != "All Status") ? null : CrewMovementTypeList.Where(x => x.Identifier != "All Status" && x.IsSelected).Select(x => x.Identifier.ToInt().Value).ToList();
            DocumentExpiryList.ExpiryRequest.PlanningCellId = SelectedVesselMappedCell != null ? SelectedVesselMappedCell.CrewPoolId : null;
            DocumentExpiryList.ExpiryRequest.MobCellId = SelectedMobilizationCell != null ? SelectedMobilizationCell.CrewPoolId : null;
            // ToList copies the ids, so later edits to the observable collection don't alter the
            // stored request.
            DocumentExpiryList.ExpiryRequest.DocumentTypeIds = (SelectedDocumentsId != null && SelectedDocumentsId.Any()) ? SelectedDocumentsId.ToList() : null;
        }
        /// <summary>
        /// Retrieves the selected documents
        /// </summary>
        private void GetSelectedDocuments()
        {
            if (SelectedDocumentsId != null)
            {
                // Opens the document group filter dialog with the current ids; the dialog's result
                // comes back through UpdateDocumentTypeIdFilter.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewDocumentGroupFilterDialogView(NavigationContext, SelectedDocumentsId, null, UpdateDocumentTypeIdFilter, null);
            }
        }

        /// <summary>
        /// Updates the selected document type ids
        /// </summary>
        /// <param name="selectedDocument">The selected document dictionary</param>
        public void UpdateDocumentTypeIdFilter(Dictionary<string, object> selectedDocument)
        {
            // A null or empty dictionary is ignored. A missing "SelectedDocuments" key leaves the
            // selection as it was. Any value under that key other than a List<string> clears the
            // selection.
            if (selectedDocument != null && selectedDocument.Any())
            {
                if (selectedDocument.ContainsKey("SelectedDocuments"))
                {
                    if (selectedDocument["SelectedDocuments"] is List<string> selectedDocuments)
                    {
                        // Replaces the collection rather than editing it, so the property setter
                        // raises a change for the new reference.
                        SelectedDocumentsId = new SpecialisedObservableCollection<string>(selectedDocuments);
                    }
                    else
                    {
                        SelectedDocumentsId = new SpecialisedObservableCollection<string>();
                    }
                }

                RaisePropertyChanged(nameof(UpdateDocumentTypeIdFilter));
            }
        }

        /// <summary>
        /// Clears all Search selections
        /// </summary>
        void ClearSearch()
        {
            if (DocumentExpiryList != null)
            {
                // A fresh request drops every filter held there, including the VesselId written by
                // SelectedVesselChanged.
                DocumentExpiryList.ExpiryRequest = new DocumentExpiryRequest();

                if (DocumentExpiryList.Any())
                {
                    // Results are reset only when rows are present.
                    DocumentExpiryList.Reset();
                }
            }

            if (UserVesselLookup != null && UserVesselLookup.SelectedItem != null)
            {
                UserVesselLookup.SelectedItem = null;
            }

            if (CrewMovementTypeList != null && CrewMovementTypeList.Any())
            {
                // Restores the default of every status ticked, All Status included, which also
                // satisfies the status validation rule.
                CrewMovementTypeList.ToList().ForEach(x => x.IsSelected = true);
            }

            if (SelectedDocumentsId != null && SelectedDocumentsId.Any())
            {
                SelectedDocumentsId.Clear();
            }

            // When a cell was selected, its setter also clears the remembered id, so the next
            // Refresh won't restore the old planning cell.
            SelectedVesselMappedCell = null;
            SelectedMobilizationCell = null;

            // Default state after clearing: the expiring filter is off with 0 days, and the
            // already-expired filter is on.
            IsExpiring = false;
            ExpiringWithinDays = 0;
            IsAlreadyExpired = true;

            // Re-validates so any earlier error messages reflect the defaults.
            Validate();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Selected vessel changed for document expiry report.
        /// </summary>
        /// <param name="item">The selected vessel from VesselsupplierControl </param>
        void SelectedVesselChanged(BaseScrollItem<VesselDetails> item)
        {
            // Callback from the vessel lookup. Unlike the other filters, the vessel id goes
            // straight into the request, where CanSearch and SearchDocuments read it; before
            // Initialise has run, the choice is ignored.
            if (DocumentExpiryList == null || DocumentExpiryList.ExpiryRequest == null)
                return;

            DocumentExpiryList.ExpiryRequest.VesselId = item != null && item.Entity != null ? item.Entity.VesselId : null;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Initialise ViewModel
        /// </summary>
        /// <returns></returns>
        private async Task InitialisedAsync()
        {
            // Both lookups share one token, so cancelling it stops both.
            CancellationToken token = GetCurrentCancellationToken();


            // Runs both cell loads at once. Each swallows cancellation, so WhenAll finishes
            // normally and the status dropdown is still built afterwards.
            await Task.WhenAll(new[]{
                GetAllVesselMappedCellListAsync(token),
                GetMobilizationCellListAsync(token)});

            SetCrewStatusDropdown();
        }

        /// <summary>
        /// Sets the view model.
        /// </summary>
        private void SetViewModel()
        {
            // Records this tab's title in the refresh parameter and passes it, with the navigation
            // context id, to the URL setter.
            if (Parameter != null)
            {
                Parameter.SelectedTabTitle = Title;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, Parameter);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Add Validation Rules.
        /// Adding at this level as some control selections are in ControlTab!
        /// </summary>
        public void AddValidationRules()
        {
            // At least one item must be ticked; any item counts here, All Status included.
            AddPropertyValidation(() => CrewMovementTypeList, () =>
            {
                var validationMessage = string.Empty;
                if (CrewMovementTypeList == null || !CrewMovementTypeList.Any(x => x.IsSelected))
                    validationMessage = "Please select at least one planning status.";
                return validationMessage;
            });

            // The day rule applies only while IsExpiring is on. A null value passes, and zero or
            // less fails; for example, IsExpiring true with 0 days returns the message.
            AddPropertyValidation(() => ExpiringWithinDays, () =>
            {
                if (!IsExpiring) return string.Empty;

                if (ExpiringWithinDays.HasValue && ExpiringWithinDays.Value <= 0)
                    return "Expiring within days should be greater than zero.";

                return string.Empty;
            });
        }

        /// <summary>
        /// Gets the mobilization cell list asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetMobilizationCellListAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Unlike the planning cell list, only cells of the mobilisation type are requested
                // here.
                MobilizationCellList = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType> { CrewPoolType.Mobilisation }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets the crew status dropdown.
        /// </summary>
        void SetCrewStatusDropdown()
        {
            // Resets the old dropdown before it is replaced by a rebuilt one.
            if (CrewMovementTypeList != null && CrewMovementTypeList.Any())
            {
                CrewMovementTypeList.Reset();
            }

            // One dropdown item is built for each value of the enum.
            var crewStatusList = Enum.GetValues(typeof(CrewStatusDocumentExpiry)).Cast<CrewStatusDocumentExpiry>();

            // All Status goes first, with "All Status" as both Identifier and Description.
            // CanSearch and SetSearchRequest match it by Identifier;
            // SetNumberOfSelectedPlanningStatus matches it by Description.
            CrewMovementTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>
            {
                new SearchableDropDownItem(() => SetNumberOfSelectedPlanningStatus("All Status"))
                {
                    Identifier = "All Status",
                    Description = "All Status",
                }
            };

            // Each item's callback passes its key value, which never equals "All Status", so those
            // calls take the per-item branch of SetNumberOfSelectedPlanningStatus.
            CrewMovementTypeList.AddRange(crewStatusList.Select(x => new SearchableDropDownItem(() => SetNumberOfSelectedPlanningStatus(x.GetKeyValue())) { Identifier = x.GetKeyValue(), Description = x.GetDescription() }).ToList());

            // A null description also takes the per-item branch, which syncs the All Status tick
            // and the count to the items' initial states.
            SetNumberOfSelectedPlanningStatus(null);
        }

        /// <summary>
        /// Sets the number of selected planning status.
        /// </summary>
        /// <param name="description">The description.</param>
        void SetNumberOfSelectedPlanningStatus(string description)
        {
            // Keeps All Status and the selected count consistent. For example, with All Status
            // plus four statuses: ticking All Status ticks all five and sets the count to 4;
            // unticking it clears all five and sets the count to 0; ticking three statuses leaves
            // All Status off with a count of 3, and ticking the fourth turns All Status on with a
            // count of 4.
            if (CrewMovementTypeList != null && CrewMovementTypeList.Any() && !_skipOnSelectedChanged)
            {
                // Determine if 'All Status' SearchableDropDownItem entry found in list of items
                var allDisciplineItem = CrewMovementTypeList.FirstOrDefault(x => Equals(x.Description, "All Status"));

                // Is 'All Status' SearchableDropDownItem entry selected?
                if (allDisciplineItem != null && allDisciplineItem.IsSelected && Equals(description, "All Status"))
                {
                    // If so, select all others;
                    _skipOnSelectedChanged = true;
                    // The guard stops the bulk tick from re-entering this method for each item it
                    // changes.
                    CrewMovementTypeList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;

                    // Set the number of selected items to be one less, to skip All status being select
                    CrewMovementTypeList.SelectedItemCount = CrewMovementTypeList.Count() - 1;
                }
                else if (allDisciplineItem != null && !allDisciplineItem.IsSelected && Equals(description, "All Status"))
                {
                    // If All Status unselected, then unselect all...
                    _skipOnSelectedChanged = true;
                    CrewMovementTypeList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;

                    CrewMovementTypeList.SelectedItemCount = 0;
                }
                else
                {
                    if (!Equals(description, "All Status"))
                    {
                        var otherStatus = CrewMovementTypeList.Where(x => !Equals(x.Description, "All Status")).ToList();
                        _skipOnSelectedChanged = true;
                        allDisciplineItem.IsSelected = otherStatus.Any() && otherStatus.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;
                        // The All Status item is never counted, so the full selection reports
                        // Count − 1.
                        CrewMovementTypeList.SelectedItemCount = allDisciplineItem.IsSelected ? CrewMovementTypeList.Count() - 1 : CrewMovementTypeList.Count(x => x.IsSelected);
                    }
                }

                // Selection changes can enable or disable search, so the commands are re-queried.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public async Task RefreshAsync(TabRefreshParameter parameter)
        {
            // The parameter is not used; this only reloads the lookups and rebuilds the status
            // dropdown.
            await InitialisedAsync();
        }

        /// <summary>
        /// Checks is exporting is true
        /// </summary>
        /// <returns>retruns can export true or false</returns>
        private bool CanExport()
        {
            // Export is enabled only once the list holds rows. It is re-queried when the list
            // raises OnRefreshComplete.
            return DocumentExpiryList != null && DocumentExpiryList.Any();
        }

        /// <summary>
        /// Exports this instance.
        /// </summary>
        public void Export()
        {
            // The file name carries a timestamp down to milliseconds. string.Format writes the
            // null {0} as empty text, and {1} is the provider's first supported extension.
            IWorkbookFormatProvider _formatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            var fileParam = new FileDialogParameters(false)
            {
                FileName = "DocumentExpiry_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = string.Format("{0} Excel Files|*{1}", null, _formatProvider.SupportedExtensions.First())
            };
            // customFilePath is read right after this call, so a path is seen only if the callback
            // has run by then with a confirmed dialog result.
            VMService.DialogService.SaveFileDialog(fileParam, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                // File.Create creates or overwrites the file before the workbook is built. An IO
                // or access error is logged and returns before the success message; other
                // exceptions propagate.
                try
                {
                    // Open the output .xlsx file
                    using (FileStream stream = File.Create(customFilePath))
                    {
                        //Create a new Workbook
                        Workbook workbook = CreateCrewWorkbook();
                        // Export the workbook to .xlsx file
                        _formatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.",ex.Message,  ex, false, "");
                    return;
                }
                catch (UnauthorizedAccessException ex)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("Access to the file is denied.", ex.Message, ex, false, "");
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
                // Opens the exported file with the program associated with its type, after the
                // success alert.
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Creates the crew workbook.
        /// </summary>
        /// <returns></returns>
        private Workbook CreateCrewWorkbook()
        {
            // Row 0 holds 21 bold headers. Each block formats its column and advances columnIndex
            // only in its last call, so the data columns in AddCrewDataRows must follow the same
            // order.
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            //Export Column Headers
            var columnIndex = 0;

            worksheet.Cells[0, columnIndex].SetValue("SR NO.");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            // Must come after SetFormatForColumn, which sets the text format "@"; this number
            // format replaces it for the serial column.
            worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));
            // Widths are given in points and converted; for example, 60 pt becomes 80 px.
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));

            worksheet.Cells[0, columnIndex].SetValue("NAME");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(180), false));

            worksheet.Cells[0, columnIndex].SetValue("PCN");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));

            worksheet.Cells[0, columnIndex].SetValue("NATIONALITY");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

            worksheet.Cells[0, columnIndex].SetValue("RANK");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

            worksheet.Cells[0, columnIndex].SetValue("DOCUMENT NAME");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(200), false));

            worksheet.Cells[0, columnIndex].SetValue("PRIMARY");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

            worksheet.Cells[0, columnIndex].SetValue("REFERANCE");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

            worksheet.Cells[0, columnIndex].SetValue("DOCUMENT NUMBER");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

            worksheet.Cells[0, columnIndex].SetValue("COUNTRY");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

            worksheet.Cells[0, columnIndex].SetValue("ISSUED ON");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
            // Set after SetFormatForColumn, so it overrides that method's left alignment; date
            // columns are centred.
            worksheet.Columns[columnIndex++].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[0, columnIndex].SetValue("EXPIRY");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
            worksheet.Columns[columnIndex++].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[0, columnIndex].SetValue("DAYS TO EXPIRY");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
            // Days to expiry are right-aligned, as a number column.
            worksheet.Columns[columnIndex++].SetHorizontalAlignment(RadHorizontalAlignment.Right);

            worksheet.Cells[0, columnIndex].SetValue("CREW STATUS");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

            worksheet.Cells[0, columnIndex].SetValue("VESSEL");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

            worksheet.Cells[0, columnIndex].SetValue("START DATE");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
            worksheet.Columns[columnIndex++].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[0, columnIndex].SetValue("END DATE");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
            worksheet.Columns[columnIndex++].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[0, columnIndex].SetValue("NEXT PLANNED");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

            worksheet.Cells[0, columnIndex].SetValue("PLAN DATE");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
            worksheet.Columns[columnIndex++].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[0, columnIndex].SetValue("MOBILIZATION CELL");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

            worksheet.Cells[0, columnIndex].SetValue("PLANNING CELL");
            worksheet.Cells[0, columnIndex].SetIsBold(true);
            SetFormatForColumn(worksheet.Columns[columnIndex]);
            worksheet.Columns[columnIndex++].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

            // Data starts at row 1, column 0, directly under the headers.
            AddCrewDataRows(workbook, worksheet, 1, 0);

            return workbook;
        }

        /// <summary>
        /// Adds the rows for the crew workbook.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        private void AddCrewDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex)
        {
            // With no rows, the workbook holds only the header.
            if (DocumentExpiryList == null || !DocumentExpiryList.Any())
                return;

            // Turns null or whitespace-only text into an empty string before writing.
            Func<string, string> emptyValueCheck = s => string.IsNullOrWhiteSpace(s) ? string.Empty : s;

            for (int i = 0; i < DocumentExpiryList.Count; i++)
            {
                var document = DocumentExpiryList[i];
                // The row index comes from i, so a null entry leaves a blank row instead of
                // shifting later rows up; for example, a null at i = 3 leaves row 4 empty.
                if (document == null) continue;

                int columnIndex = startColumnIndex;

                int rowIndex = startRowIndex + i;

                // 20 pt becomes about 26.67 px.
                worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                //Serial Number
                worksheet.Cells[rowIndex, columnIndex++].SetValue(document.SerialNumber);

                // Name
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.CrewFullName));

                // PCN
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.CrewPCN));

                // Nationality
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.NatId));

                // Rank
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.RankDesc));

                // Document Name
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.DocDesc));

                // Primary
                worksheet.Cells[rowIndex, columnIndex++].SetValue(document.PrimaryDocument ? "Yes" : "No");

                // Reference
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.DocRef));

                // Document Number
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.CrdNumber));

                // Country
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.DocCountryDesc));

                // Issued On
                if (document.CrdIssuedDate.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(document.CrdIssuedDate.Value);
                    // The cell gets the application date format, replacing the column's text
                    // format, so the value stays a date.
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                }

                // Advances even when there is no date, keeping later values under their headers.
                columnIndex++;

                // Expiry
                if (document.CrdExpiryDate.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(document.CrdExpiryDate.Value);
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                }

                columnIndex++;

                // Days to Expiry
                if (document.DaysTillExpiry.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(document.DaysTillExpiry.Value);
                }
                else
                {
                    // A missing day count writes an empty string, so the cell is blank.
                    worksheet.Cells[rowIndex, columnIndex].SetValue(string.Empty);
                }

                columnIndex++;

                // Crew Status
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.CurrentStatus));

                // Vessel
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.VesselName));

                // Start Date
                if (document.SetStartDate.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(document.SetStartDate.Value);
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                }

                columnIndex++;

                // End Date
                if (document.SetEndDate.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(document.SetEndDate.Value);
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                }

                columnIndex++;

                // Next Planned
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.PlannedVesselName));

                // Plan Date
                if (document.PlannedStartDate.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(document.PlannedStartDate.Value);
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                }

                columnIndex++;

                // Mobilization Cell
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.MobCellDesc));

                // Planning Cell Desc
                worksheet.Cells[rowIndex, columnIndex++].SetValue(emptyValueCheck(document.PlanCellDesc));
            }
        }

        /// <summary>
        /// A pixel is 0.75 pt at 96 DPI (72 pt per inch); for example, 8 pt gives about 10.67 px.
        /// It is used for widths, row heights and font size.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Shared header column style: text format, wrapped, 8 pt font, left aligned and locked.
        /// Later calls on the same column can override the format and alignment.
        /// </summary>
        private void SetFormatForColumn(SelectionBase column)
        {
            column.SetFormat(new CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(PointToPixelConverter(8));
            column.SetHorizontalAlignment(RadHorizontalAlignment.Left);
            column.SetIsLocked(true);
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Initialise ViewModel
        /// </summary>
        /// <returns></returns>
        public override void Initialise()
        {
            // Makes the first Refresh run the full setup.
            _isInitialLoad = true;

            SelectedDocumentsId = new SpecialisedObservableCollection<string>();

            DocumentExpiryList = new DocumentExpiryCollectionViewModel(NavigationContext);
            // Search and export enablement is refreshed whenever the list finishes loading;
            // Cleanup removes this handler.
            DocumentExpiryList.OnRefreshComplete += RaiseCommandChanges;

            // The lookup reports vessel choices through SelectedVesselChanged.
            UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
        }

        /// <summary>
        /// Refresh This ViewModel
        /// </summary>
        /// <returns></returns>
        public async override void Refresh(TabRefreshParameter parameter)
        {
            // Order of first-time setup: load the lookups and dropdown, add the rules, then apply
            // the defaults through ClearSearch, which runs Validate. Because the method is async
            // void, the caller cannot await it or see its exceptions.
            if (_isInitialLoad)
            {
                await RefreshAsync(parameter);
                AddValidationRules();
                ClearSearch();
                _isInitialLoad = false;
            }

            // Runs on every refresh, not only the first.
            SetViewModel();

            //used to query whether the selected planning cell is still valid.
            //this could happen if a planning pool is deleted
            if (parameter != null && parameter.IsPlanningPoolIdChanged && !string.IsNullOrWhiteSpace(parameter.PlanningPoolId))
            {
                // An id from the parameter takes precedence and is matched by CrewPoolId; an id
                // missing from the list clears the selection.
                SelectedVesselMappedCell = VesselMappedCellList != null && VesselMappedCellList.Any(x => x.CrewPoolId == parameter.PlanningPoolId)
                ? VesselMappedCellList.FirstOrDefault(x => x.CrewPoolId == parameter.PlanningPoolId)
                : null;

                // Stored after the setter, so the requested id is kept even when the setter just
                // cleared it because no cell matched.
                _previousSelectedVesselMappedCell = parameter.PlanningPoolId;
            }
            else if (!string.IsNullOrWhiteSpace(_previousSelectedVesselMappedCell))
            {
                // Otherwise the remembered id is re-matched against the list, so the selected
                // instance is the one held in VesselMappedCellList.
                SelectedVesselMappedCell = VesselMappedCellList != null && VesselMappedCellList.Any(x => x.CrewPoolId == _previousSelectedVesselMappedCell)
                ? VesselMappedCellList.FirstOrDefault(x => x.CrewPoolId == _previousSelectedVesselMappedCell)
                : null;
            }
        }

        /// <summary>
        /// Clean Up ViewModel
        /// </summary>
        /// <returns></returns>
        public override void Cleanup()
        {
            // Releases the child objects before the base cleanup.
            if (_userVesselLookup != null)
            {
                _userVesselLookup.Cleanup();
                _userVesselLookup = null;
            }
            if (_selectedDocumentsId != null)
            {
                _selectedDocumentsId.Cleanup();
                _selectedDocumentsId = null;
            }

            if (_documentExpiryList != null)
            {
                // Unsubscribes before the list is cleaned up, so it no longer calls back into this
                // view model.
                _documentExpiryList.OnRefreshComplete -= RaiseCommandChanges;
                _documentExpiryList.Cleanup();
                _documentExpiryList = null;
            }

            if (_vesselMappedCellList != null)
            {
                _vesselMappedCellList.Clear();
                _vesselMappedCellList = null;
            }

            if (_crewMovementTypeList != null)
            {
                _crewMovementTypeList.Cleanup();
                _crewMovementTypeList = null;
            }

            if (_selectedVesselMappedCell != null)
            {
                _selectedVesselMappedCell = null;
            }

            if (_selectedMobilizationCell != null)
            {
                _selectedMobilizationCell = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _exportCommand = null;

            // Base cleanup runs last, after this class's own fields are released.
            base.Cleanup();
        }

        #endregion
    }
}
