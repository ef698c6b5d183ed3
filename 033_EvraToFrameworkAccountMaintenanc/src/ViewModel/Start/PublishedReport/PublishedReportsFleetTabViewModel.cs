/*
 * Lists the fleets whose reports are published and shows which months of the chosen year have a
 * published document for the selected fleet. `Refresh` runs `GetData`, which awaits
 * `FetchAllAssignedFleets` and then `GetMappedReportFleets`. The first loads every fleet that
 * matches the search text. The second keeps only the fleets mapped to the four required report
 * types, rebuilds `FleetList`, and selects its first entry with `SelectedItemChanged` attached.
 * That handler looks up the documents tagged with the fleet and `_year`, and writes their ids into
 * the twelve rows of `MonthsList`. `Initialise` must run before `Refresh`, because it creates the
 * lists that `GetData` reads and clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PublishedReport
{
    public class PublishedReportsFleetTabViewModel : TabItemViewModel<PublishedReportsViewModel>
    {
        /// <summary>
        /// Every fleet returned by the last search; used to turn mapped identifiers back into
        /// descriptions.
        /// </summary>
        private List<Lookup> _allAssignedFleets;

        /// <summary>
        /// Identifiers of the fleets that the accounts service reports as mapped to
        /// `_requiredReports`.
        /// </summary>
        private List<string> _mappedReportFleets;

        /// <summary>
        /// Report type keys sent with the mapping request; filled once in `Initialise`.
        /// </summary>
        private List<string> _requiredReports;

        /// <summary>
        /// Year used for the twelve month names and for the "Year" document tag.
        /// </summary>
        private int _year;

        private SpecialisedObservableCollection<Lookup> _fleetList;

        private string _searchFleet;

        private bool _isSearchComplete;

        private string _fleetIdentifier;

        private SpecialisedObservableCollection<PublishedReportsViewModel> _monthsList;

        private RelayCommand _searchFleetCommand;

        private RelayCommand _clearFleetSearchCommand;

        private RelayCommand _closePublishedReportsCommand;

        private RelayCommand<int> _downloadZipFileCommand;

        public SpecialisedObservableCollection<Lookup> FleetList
        {
            get
            {
                return _fleetList;
            }
            set
            {
                Set(() => FleetList, ref _fleetList, value);
            }
        }

        public string SearchFleet
        {
            get
            {
                return _searchFleet;
            }
            set
            {
                // `Set` returns true only when the text really changes, so the commands re-check
                // whether they can run only on a real edit.
                if (Set(() => SearchFleet, ref _searchFleet, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsSearchComplete
        {
            get
            {
                return _isSearchComplete;
            }
            set
            {
                Set(() => IsSearchComplete, ref _isSearchComplete, value);
            }
        }

        public string FleetIdentifier
        {
            get
            {
                return _fleetIdentifier;
            }
            set
            {
                Set(() => FleetIdentifier, ref _fleetIdentifier, value);
            }
        }

        public SpecialisedObservableCollection<PublishedReportsViewModel> MonthsList
        {
            get
            {
                return _monthsList;
            }
            set
            {
                Set(() => MonthsList, ref _monthsList, value);
            }
        }

        /// <summary>
        /// Created on first use; `CanSearchFleet` keeps it disabled while the search text is blank.
        /// </summary>
        public RelayCommand SearchFleetCommand => _searchFleetCommand ?? (_searchFleetCommand = new RelayCommand(GetFleet, CanSearchFleet));

        public RelayCommand ClearFleetSearchCommand => _clearFleetSearchCommand ?? (_clearFleetSearchCommand = new RelayCommand(ClearFleetSearch));

        public RelayCommand ClosePublishedReportsCommand => _closePublishedReportsCommand ?? (_closePublishedReportsCommand = new RelayCommand(ClosePublishedReports));

        public RelayCommand<int> DownloadZipFileCommand => _downloadZipFileCommand ?? (_downloadZipFileCommand = new RelayCommand<int>(DownloadZipFile));

        public PublishedReportsFleetTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "FLEET", isSelected: false)
        {
            // Default year until a `Refresh` parameter supplies another.
            _year = DateTime.Now.Year;
        }

        public override void Initialise()
        {
            _allAssignedFleets = new List<Lookup>();
            _mappedReportFleets = new List<string>();
            FleetList = new SpecialisedObservableCollection<Lookup>();
            // These four report types decide which fleets `GetMappedReportFleets` keeps.
            _requiredReports = new List<string>
            {
                ReportMasterType.SailingPlan.GetKeyValue(),
                ReportMasterType.AtSeaPerformance.GetKeyValue(),
                ReportMasterType.OneSheildStrategy.GetKeyValue(),
                ReportMasterType.NoonReport.GetKeyValue()
            };
            MonthsList = new SpecialisedObservableCollection<PublishedReportsViewModel>();
            // Builds rows whose `MonthIdentifier` is "1" to "12", matching the "Month" tag values
            // compared in `SelectedItemChanged`. For example, i = 3 gives `MonthIdentifier` "3"
            // and, under an English culture, `Month` "March".
            for (int i = 1; i <= 12; i++)
            {
                DateTime dateTime = new DateTime(_year, i, 1);
                MonthsList.Add(new PublishedReportsViewModel
                {
                    MonthIdentifier = i.ToString(),
                    Month = dateTime.ToString("MMMM")
                });
            }
            base.Initialise();
        }

        /// <summary>
        /// `async void`, so the caller continues before the data arrives; `base.Refresh` runs only
        /// after both fetches finish.
        /// </summary>
        public override async void Refresh(PublishedReportsViewModel parameter)
        {
            if (parameter != null)
            {
                // A null parameter keeps the previous year.
                _year = parameter.Year;
            }

            await GetData();
            base.Refresh(parameter);
        }

        private async Task GetData()
        {
            // The order matters: the mapping request is built from `_allAssignedFleets`, so that
            // list must be loaded first.
            await FetchAllAssignedFleets();
            await GetMappedReportFleets();
        }

        private async Task FetchAllAssignedFleets()
        {
            _allAssignedFleets.Clear();
            // A blank search is sent as "%" instead of an empty string; this is what
            // `ClearFleetSearch` relies on to reload.
            SearchFleetRequest searchRequest = new SearchFleetRequest
            {
                FleetTypes = new List<FleetType> { FleetType.FLEET },
                SearchText = (string.IsNullOrWhiteSpace(SearchFleet) ? "%" : SearchFleet)
            };
            // Busy marker while loading; `finally` removes it whether the call succeeds, is
            // cancelled or throws.
            FleetList.AddIsBusy();
            try
            {
                // On cancellation the assignment never happens, so the list stays empty from the
                // `Clear` above. Other exceptions pass on after `finally`.
                _allAssignedFleets = await VMService.DataService.VesselServiceCoreAPI.GetFleetLookup(searchRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                FleetList.RemoveIsBusy();
            }
        }

        private async Task GetMappedReportFleets()
        {
            // When no fleets were fetched, the request below is skipped and this list stays empty,
            // so the displayed fleets are cleared.
            if (_mappedReportFleets != null && _mappedReportFleets.Any())
            {
                _mappedReportFleets.Clear();
            }
            // With no fetched fleets, no request is made.
            if (_allAssignedFleets != null && _allAssignedFleets.Any())
            {
                ReportMappedRequest request = new ReportMappedRequest
                {
                    FleetIds = _allAssignedFleets.Select((Lookup x) => x.Identifier).Distinct().ToList(),
                    ReportType = _requiredReports
                };
                FleetList.AddIsBusy();
                try
                {
                    // The result may be null; that case is handled the same as an empty result
                    // below.
                    _mappedReportFleets = await VMService.DataService.AccountsServiceCoreAPI.GetReportMappedFleets(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    FleetList.RemoveIsBusy();
                }
            }
            if (FleetList != null && FleetList.Any())
            {
                // Detaches the handler while the list is emptied and refilled. Because it is
                // reattached only when fleets exist, and removing a handler that is not attached
                // does nothing, repeated refreshes never subscribe it twice.
                FleetList.OnSelectedItemChanged -= SelectedItemChanged;
                FleetList.Clear();
            }
            if (_mappedReportFleets != null && _mappedReportFleets.Any())
            {
                // Keeps the service order and drops identifiers that have no fetched fleet. For
                // example, mapped ["B","Z","A"] with fetched A and B gives B, A. Each entry is
                // copied into a new `Lookup` holding only the identifier and description.
                var fleetResponses = _mappedReportFleets.Select((string item) => _allAssignedFleets.Find((Lookup x) => x.Identifier == item))
                    .Where(fleet => fleet != null)
                    .Select(fleet => new Lookup
                    {
                        Identifier = fleet.Identifier,
                        Description = fleet.Description
                    });
                FleetList.AddRange(fleetResponses);
                FleetList.OnSelectedItemChanged += SelectedItemChanged;
                // Selection is set after the handler is attached, so the first fleet's months are
                // loaded.
                FleetList.SelectedItem = FleetList.FirstOrDefault();
            }
            else
            {
                // With no mapped fleets, the heading is cleared and every month shows no document.
                FleetIdentifier = null;
                if (MonthsList != null)
                {
                    foreach (PublishedReportsViewModel month in MonthsList)
                    {
                        month.DocumentId = 0;
                    }
                }
            }
        }

        /// <summary>
        /// `async void` event handler. The heading shows the fleet description rather than the
        /// identifier, and becomes null when the description is blank.
        /// </summary>
        private async void SelectedItemChanged(Lookup selectedItem)
        {
            FleetIdentifier = ((selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.Description)) ? null : selectedItem.Description);
            List<VDocumentMetaDataResponse> documentMetaData = new List<VDocumentMetaDataResponse>();
            // Asks for documents of type "24" that carry both tags, the fleet identifier and the
            // year, because `matchAllTags` is true.
            VDocumentMetaDataRequest request = new VDocumentMetaDataRequest
            {
                documentypeId = "24",
                tags = new List<CompanyKeyValue>
                {
                    new CompanyKeyValue
                    {
                        key = "FleetId",
                        value = ((selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.Identifier)) ? null : selectedItem.Identifier)
                    },
                    new CompanyKeyValue
                    {
                        key = "Year",
                        value = _year.ToString()
                    }
                },
                matchAllTags = true
            };
            MonthsList.AddIsBusy();
            try
            {
                documentMetaData = await VMService.DataService.VDocumentAPI.GetDocumentMetaDataV3(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                MonthsList.RemoveIsBusy();
            }
            // Reset before applying results, so months without a document, or every month after a
            // cancelled call, read 0.
            if (MonthsList != null)
            {
                foreach (PublishedReportsViewModel month in MonthsList)
                {
                    month.DocumentId = 0;
                }
            }
            if (documentMetaData != null && documentMetaData.Any())
            {
                foreach (VDocumentMetaDataResponse metaData in documentMetaData)
                {
                    if (metaData.Tags == null || !metaData.Tags.Any())
                    {
                        continue;
                    }
                    foreach (CompanyKeyValue tag in metaData.Tags)
                    {
                        // Matching compares text exactly, so a tag "3" fills the March row while
                        // "03" fills none. If several documents name the same month, the last one
                        // read wins.
                        if (tag.key == "Month")
                        {
                            PublishedReportsViewModel monthItem = MonthsList.FirstOrDefault((PublishedReportsViewModel x) => x.MonthIdentifier == tag.value);
                            if (monthItem != null)
                            {
                                // A null `DocumentId` becomes 0, which is the same as no document.
                                monthItem.DocumentId = (metaData.DocumentId.HasValue ? metaData.DocumentId.Value : 0);
                            }
                        }
                    }
                }
            }
        }

        private void GetFleet()
        {
            // Starts a reload with the current search text without waiting for it.
            Task data = GetData();
        }

        /// <summary>
        /// True only when the search text has a non-whitespace character.
        /// </summary>
        private bool CanSearchFleet()
        {
            int result;
            if (!string.IsNullOrWhiteSpace(SearchFleet))
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            return result != 0;
        }

        private void ClearFleetSearch()
        {
            // Going through the property raises the command checks; `GetData` then reloads with
            // "%".
            SearchFleet = null;
            IsSearchComplete = false;
            Task data = GetData();
        }

        private void RaiseCommandChanges()
        {
            if (_searchFleetCommand != null)
            {
                SearchFleetCommand.RaiseCanExecuteChanged();
            }
            if (_clearFleetSearchCommand != null)
            {
                ClearFleetSearchCommand.RaiseCanExecuteChanged();
            }
        }

        private void ClosePublishedReports()
        {
            if (base.NavigationContext != null)
            {
                base.NavigationContext.Close();
            }
        }

        /// <summary>
        /// Requests the document by id while `MonthsList` shows as busy; cancellation is ignored.
        /// </summary>
        private async void DownloadZipFile(int documentId)
        {
            MonthsList.AddIsBusy();
            try
            {
                DocumentResponseDTO response = await VMService.DataService.VDocumentAPI.DownloadDocument(documentId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                MonthsList.RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // The handler is detached before the list is cleaned up and released.
            if (_fleetList != null)
            {
                _fleetList.OnSelectedItemChanged -= SelectedItemChanged;
                _fleetList.Cleanup();
                _fleetList = null;
            }
            if (_monthsList != null)
            {
                _monthsList.Cleanup();
                _monthsList = null;
            }
            if (_allAssignedFleets != null)
            {
                _allAssignedFleets.Clear();
                _allAssignedFleets = null;
            }
            if (_mappedReportFleets != null)
            {
                _mappedReportFleets.Clear();
                _mappedReportFleets = null;
            }
            // Clearing the fields means a later getter call builds new commands.
            _searchFleetCommand = null;
            _clearFleetSearchCommand = null;
            _closePublishedReportsCommand = null;
            _downloadZipFileCommand = null;
            base.Cleanup();
        }
    }
}
