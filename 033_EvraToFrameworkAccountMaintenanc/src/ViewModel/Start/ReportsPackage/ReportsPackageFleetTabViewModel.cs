/*
 * Drives the fleet tab of a reports package: it finds fleet groups for the search text, keeps
 * those the accounts service reports as mapped to four required report types, and lists them in
 * FleetList. Selecting a fleet loads that fleet's report definitions, keeps the required types,
 * adds four fixed rows (TB, GL, GI, OI) and sets each row's format and date flags. Changing
 * SelectedDate moves every row's ToDate to the last day of that month and looks up who published
 * documents for the fleet, month and year. RunReport turns the selected rows into request entries
 * by RdmId. It then opens the publish dialog when PublishedReport has set isPublishReport, or
 * otherwise queues a zip download. The result of that download comes back through the notification
 * service's queue event and is matched on reportRequestId. Initialise must run first because it
 * creates the lists and subscribes the handler that Cleanup later removes.
 */
#region Using

using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

#endregion Using

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsPackage
{
    /// <summary>
    /// Tab view model registered with the base under the "FLEET" key. Its collections are created
    /// in Initialise, so every member that touches them assumes Initialise has already run.
    /// </summary>
    public class ReportsPackageFleetTabViewModel : TabItemViewModel
    {
        #region Private Variables

        /// <summary>
        /// Every fleet-group lookup returned by the last search. It supplies the identifiers sent
        /// in the mapping request and resolves the mapped identifiers back to descriptions. It is
        /// cleared at the start of each fetch, so a cancelled fetch leaves it empty.
        /// </summary>
        private List<Lookup> allAssignedFleets;
        /// <summary>
        /// Fleet identifiers the accounts service reports as mapped to the required report types.
        /// Their order decides the order of FleetList.
        /// </summary>
        private List<string> mappedReportFleets;
        /// <summary>
        /// The four report-type keys built in Initialise. They are sent as the report filter in the
        /// mapping request and also decide which fetched definitions become rows.
        /// </summary>
        private List<string> requiredReports;
        /// <summary>
        /// Identifier returned by the last zip download request. ReportCreated reacts only to queue
        /// responses carrying this id, and each new download overwrites it.
        /// </summary>
        private string reportRequestId = null;
        /// <summary>
        /// Request entries rebuilt on each valid RunReport. The same list instance is handed to the
        /// publish dialog parameters or to the download request.
        /// </summary>
        private List<ReportsPackageReportsDetailsRequest> selectedReportDetails;
        /// <summary>
        /// One-shot switch between the publish path and the download path of RunReport.
        /// PublishedReport sets it just before calling RunReport, and RunReport resets it on both
        /// the publish path and a validation failure.
        /// </summary>
        private bool isPublishReport = false;
        /// <summary>
        /// Reset to false at the start of each valid run. It becomes true when a selected row in
        /// the 20/21/33/49 group is not marked cost-report-quarterly, and is then either passed to
        /// the publish dialog or shown as a warning after the download.
        /// </summary>
        private bool _noReportsToDisplay;

        #endregion Private Variables

        #region Properties

        /// <summary>
        /// Backing field written only through the property setter or nulled in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _fleetList;

        /// <summary>
        /// Fleets offered for selection. Its selected item drives report loading through
        /// OnSelectedItemChanged, which is attached only after each repopulation.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> FleetList
        {
            get { return _fleetList; }
            set { Set(() => FleetList, ref _fleetList, value); }
        }

        /// <summary>
        /// Backing field for the report rows of the selected fleet; released in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<ReportDefinitionDetailResponseViewModel> _reportsDetails;

        /// <summary>
        /// Report rows for the selected fleet. Each row calls RaiseCommandChanges when its
        /// selection changes, so the Run and Publish commands follow the ticked rows.
        /// </summary>
        public SpecialisedObservableCollection<ReportDefinitionDetailResponseViewModel> ReportsDetails
        {
            get { return _reportsDetails; }
            set { Set(() => ReportsDetails, ref _reportsDetails, value); }
        }

        private string _searchFleet;

        /// <summary>
        /// Fleet search text. A blank value is sent to the service as "%".
        /// </summary>
        public string SearchFleet
        {
            get { return _searchFleet; }
            set
            {
                // Set returns true only for a real change, so command availability is re-evaluated
                // only when the text differs. This is what turns the search button on or off while
                // the user types.
                if (Set(() => SearchFleet, ref _searchFleet, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private bool _isSearchComplete;

        /// <summary>
        /// Bound flag that ClearFleetSearch resets together with the search text.
        /// </summary>
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set { Set(() => IsSearchComplete, ref _isSearchComplete, value); }
        }

        private bool _isPublishedButtonVisible;

        /// <summary>
        /// Decided once in the constructor from a module security permission.
        /// </summary>
        public bool IsPublishedButtonVisible
        {
            get { return _isPublishedButtonVisible; }
            set { Set(() => IsPublishedButtonVisible, ref _isPublishedButtonVisible, value); }
        }

        private DateTime? _selectedDate;

        /// <summary>
        /// Month being reported on. Only the year and month are used: they set every row's ToDate
        /// and the tags of the publication lookup.
        /// </summary>
        public DateTime? SelectedDate
        {
            get { return _selectedDate; }
            set
            {
                // Setting the same value again does nothing. SelectedItemChanged assigns
                // DateTime.Now, whose time part almost always differs, so a fleet change re-runs
                // SelectedDateChanged.
                if (Set(() => SelectedDate, ref _selectedDate, value))
                {
                    SelectedDateChanged();
                }
            }
        }

        private string _reportGeneratedBy;

        /// <summary>
        /// Publication note for the selected fleet and month. A non-blank value makes
        /// PublishedReport ask for confirmation before publishing again.
        /// </summary>
        public string ReportGeneratedBy
        {
            get { return _reportGeneratedBy; }
            set { Set(() => ReportGeneratedBy, ref _reportGeneratedBy, value); }
        }

        #endregion Properties

        #region Commands

        private RelayCommand _searchFleetCommand;

        public RelayCommand SearchFleetCommand
        {
            // Created lazily on first binding and enabled only while the search text is not blank.
            get { return _searchFleetCommand ?? (_searchFleetCommand = new RelayCommand(GetFleet, CanSearchFleet)); }
        }

        private RelayCommand _clearFleetSearchCommand;

        public RelayCommand ClearFleetSearchCommand
        {
            // Has no can-execute predicate, so it is always enabled.
            get { return _clearFleetSearchCommand ?? (_clearFleetSearchCommand = new RelayCommand(ClearFleetSearch)); }
        }

        private RelayCommand _runReportCommand;

        public RelayCommand RunReportCommand
        {
            // Enabled only while at least one report row is ticked.
            get { return _runReportCommand ?? (_runReportCommand = new RelayCommand(RunReport, CanRunReport)); }
        }

        private RelayCommand _closeReportsPackageCommand;

        public RelayCommand CloseReportsPackageCommand
        {
            // Closes the hosting navigation context; it has no can-execute predicate.
            get { return _closeReportsPackageCommand ?? (_closeReportsPackageCommand = new RelayCommand(CloseReportsPackage)); }
        }

        private RelayCommand _publishedReportCommand;

        public RelayCommand PublishedReportCommand
        {
            // Uses the same rule as RunReportCommand: at least one ticked row.
            get { return _publishedReportCommand ?? (_publishedReportCommand = new RelayCommand(PublishedReport, CanPublishedReport)); }
        }

        #endregion Commands

        #region Methods

        /// <summary>
        /// The base receives the navigation context and the "FLEET" tab key.
        /// </summary>
        public ReportsPackageFleetTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "FLEET", false)
        {
            // The Permission flag of the account-maintenance security key decides whether the
            // publish button shows. It is read only here, so this instance never re-checks it.
            IsPublishedButtonVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "87455E28-1F37-4C2F-95E1-105B5DE0F46F").Permission;
        }

        #region Ovverides

        /// <summary>
        /// Creates the lists before base.Initialise so later loads can use them. It also attaches
        /// ReportCreated to the shared notification service; Cleanup removes that handler again.
        /// </summary>
        public override void Initialise()
        {
            allAssignedFleets = new List<Lookup>();
            mappedReportFleets = new List<string>();

            FleetList = new SpecialisedObservableCollection<Lookup>();
            ReportsDetails = new SpecialisedObservableCollection<ReportDefinitionDetailResponseViewModel>();

            // The keys come from EnumsHelper for four ReportMasterType values. A definition is
            // kept in SelectedItemChanged only when its ReportType equals one of these strings.
            requiredReports = new List<string>()
            {
                EnumsHelper.GetKeyValue(ReportMasterType.FleetcostReport),
                EnumsHelper.GetKeyValue(ReportMasterType.BalanceSheet),
                EnumsHelper.GetKeyValue(ReportMasterType.GroupMarginalAndComparisionReport),
                EnumsHelper.GetKeyValue(ReportMasterType.FleetCostQuarterlyReport)
            };
            // The service is resolved from the global service locator, and Cleanup resolves it the
            // same way to unsubscribe.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        /// <summary>
        /// Runs as async void. It waits until the fleet search and mapping have finished before
        /// calling base.Refresh, so the base refresh sees the rebuilt FleetList.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            await GetData();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Runs Validate on every row, not stopping at the first failure, so each row can show its
        /// own errors.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            foreach (var item in ReportsDetails)
            {
                // Because item.Validate() is on the left of &&, every row is still validated after
                // a failure. For example, rows returning false then true give false, and both rows
                // were checked.
                isValid = item.Validate() && isValid;
            }

            return isValid;
        }

        #endregion Ovverides

        #region Private Methods

        /// <summary>
        /// Order matters: the mapping request is built from allAssignedFleets, so the fetch must
        /// finish first.
        /// </summary>
        private async Task GetData()
        {
            await FetchAllAssignedFleets();
            await GetmappedReportFleets();
        }

        /// <summary>
        /// Requests only FleetGroup entries. Blank or whitespace search text is sent as "%"; any
        /// other text is sent as typed.
        /// </summary>
        private async Task FetchAllAssignedFleets()
        {
            allAssignedFleets.Clear();
            var searchRequest = new SearchFleetRequest
            {
                FleetTypes = new List<FleetType> { FleetType.FleetGroup },
                SearchText = string.IsNullOrWhiteSpace(SearchFleet) ? "%" : SearchFleet,
            };
            // The busy marker is set on FleetList and always removed in finally. A cancellation is
            // swallowed and leaves allAssignedFleets empty.
            FleetList.AddIsBusy();
            try
            {
                // The returned list replaces the cleared one. A null result is tolerated because
                // GetmappedReportFleets checks for null before use.
                allAssignedFleets = await VMService.DataService.VesselServiceCoreAPI.GetFleetLookup(searchRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                FleetList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Rebuilds FleetList from the fleets that have mapped reports. The list is cleared and
        /// refilled only when at least one mapped id comes back. When the search finds no fleets or
        /// no mapped ones, FleetList keeps its previous entries.
        /// </summary>
        private async Task GetmappedReportFleets()
        {
            if (mappedReportFleets != null && mappedReportFleets.Any())
            {
                mappedReportFleets.Clear();
            }
            // The service is called only when the search returned fleets. Otherwise
            // mappedReportFleets stays empty from the clear above.
            if (allAssignedFleets != null && allAssignedFleets.Any())
            {
                // Duplicate identifiers are removed before sending, and the four required report
                // keys go along as the report filter.
                var request = new ReportMappedRequest
                {
                    FleetIds = allAssignedFleets.Select(x => x.Identifier).Distinct().ToList(),
                    ReportType = requiredReports
                };
                FleetList.AddIsBusy();
                try
                {
                    // A cancellation is swallowed and leaves the list cleared above, so FleetList
                    // is not rebuilt.
                    mappedReportFleets = await VMService.DataService.AccountsServiceCoreAPI.GetReportMappedFleets(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    FleetList.RemoveIsBusy();
                }
            }
            if (mappedReportFleets != null && mappedReportFleets.Any())
            {
                if (FleetList != null && FleetList.Any())
                {
                    // The selection handler is detached before Clear, so clearing and re-adding
                    // items cannot trigger report loads for passing selections. The list is
                    // emptied only here, so having items also means the handler was attached.
                    FleetList.OnSelectedItemChanged -= SelectedItemChanged;
                    FleetList.Clear();
                }

                // Builds the list in mapped-id order and drops ids with no matching lookup. For
                // example, mapped ["B","A","X"] with known fleets A and B gives B then A. Only
                // Identifier and Description are copied into new Lookup objects.
                FleetList.AddRange(mappedReportFleets.Select(item => allAssignedFleets.Find(x => x.Identifier == item)).Where(fleet => fleet != null).Select(fleet => new Lookup
                {
                    Identifier = fleet.Identifier,
                    Description = fleet.Description,
                }));

                // Reattached only after AddRange, so filling the list does not fire report loads.
                FleetList.OnSelectedItemChanged += SelectedItemChanged;
                // Selects the first fleet, or null when the list is empty. This happens after the
                // handler is attached, so the change can reach SelectedItemChanged.
                FleetList.SelectedItem = FleetList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Async void handler run when a fleet is selected. It resets the month to the current one,
        /// loads that fleet's report definitions and rebuilds ReportsDetails with per-row flags.
        /// </summary>
        private async void SelectedItemChanged(Lookup model)
        {
            // Runs SelectedDateChanged for the new fleet, because the metadata tags read
            // FleetList.SelectedItem. At this point it still updates ToDate on the old rows.
            SelectedDate = DateTime.Now;
            List<ReportDefinitionDetailResponse> result = null;
            ReportsDetails.AddIsBusy();
            try
            {
                // Only the one selected fleet identifier is sent. A cancellation leaves result
                // null.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetReportsByFleetId(new List<string> { model.Identifier }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                ReportsDetails.RemoveIsBusy();
            }
            // With a null or empty result, the existing rows stay and only command availability is
            // re-evaluated.
            if (result != null && result.Any())
            {
                ReportsDetails.Clear();
                // Each fetched definition is wrapped with RaiseCommandChanges as its selection
                // callback. Where filters on ReportType before Concat, so the four fixed rows,
                // which have no ReportType, are added without being filtered.
                ReportsDetails.AddRange(result.Select(x => new ReportDefinitionDetailResponseViewModel(x, NavigationContext)
                {
                    OnSelectedItemChange = RaiseCommandChanges,
                    IsVessel = false
                }).Where(x => requiredReports.Contains(x.ReportType)).Concat(new[] {new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse
                {
                    RdmId = "TB",
                    ReportHeaderDesc = "Trial Balance Report",
                    ReportMasterDesc = "Trial Balance Report"
                },NavigationContext){
                    // The fixed rows are built locally with the RdmIds that RunReport branches on:
                    // "TB", "GL", "GI" and "OI".
                    OnSelectedItemChange = RaiseCommandChanges,
                    IsVessel = false
                },
                new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse
                {
                    RdmId = "GL",
                    ReportHeaderDesc = "General Ledger Report",
                    ReportMasterDesc = "General Ledger Report"
                },NavigationContext){
                    OnSelectedItemChange = RaiseCommandChanges,
                    IsVessel = false
                },
                new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse
                {
                    RdmId = "GI",
                    ReportHeaderDesc = "Group Paid Invoice Report",
                    ReportMasterDesc = "Group Paid Invoice Report"
                },NavigationContext){
                    OnSelectedItemChange = RaiseCommandChanges,
                    IsVessel = false
                },
                new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse
                {
                    RdmId = "OI",
                    ReportHeaderDesc = "Outstanding Invoice Report",
                    ReportMasterDesc = "Outstanding Invoice Report"
                },NavigationContext){
                    OnSelectedItemChange = RaiseCommandChanges,
                    IsVessel = false
                }}));
                // Row flags are derived from membership by RdmId. "GI" is missing from
                // excelAndPdfReports, so its IsOnlyExcelReport is true, which matches RunReport
                // sending only an Excel entry for it. "TB" is in the second list but not the
                // first, so it keeps both dates.
                var reportsWithOnlyToDate = new List<string> { "4", "6", "17", "60", "61", "1", "5", "11", "12", "OI" };
                var excelAndPdfReports = new List<string> { "TB", "GL", "4", "6", "17", "1", "5", "11", "12", "60", "61", "OI" };
                // Both sets come from shared constants and only feed the quarterly and Excel-wise
                // flags below.
                var onlyCostReportQuarterlyReports = Constant.ReportsWithCostReportQuarterly;
                var onlyExcelWise = Constant.SeparateReportsRdmIds;
                ReportsDetails.ForEach((item) =>
                {
                    // Rows missing from excelAndPdfReports are marked Excel-only; for example,
                    // "34" becomes Excel-only here.
                    item.IsOnlyExcelReport = !excelAndPdfReports.Contains(item.Entity.RdmId);
                    item.IsOnlyToDate = reportsWithOnlyToDate.Contains(item.Entity.RdmId);
                    // Each rebuild ticks the Excel format by default on every row.
                    item.IsExcel = true;
                    item.IsOnlyCostReportQuarterly = onlyCostReportQuarterlyReports.Contains(item.Entity.RdmId);
                    item.IsOnlyExcelWise = onlyExcelWise.Contains(item.Entity.RdmId);
                });
                // Needed after the rebuild. The ToDate update triggered by the SelectedDate change
                // at the top of this handler only reached the old rows, which were cleared.
                FromToDateChange();
            }
            // Runs whether or not rows were loaded, so the Run and Publish commands reflect the
            // current rows.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Starts the search and mapping without awaiting them, so the command returns at once.
        /// </summary>
        private void GetFleet()
        {
            var _ = GetData();
        }

        private bool CanSearchFleet()
        {
            // Whitespace-only text counts as blank, which keeps the search command disabled.
            return !string.IsNullOrWhiteSpace(SearchFleet);
        }

        /// <summary>
        /// Clearing the text re-evaluates the commands through the setter. The reload then sends
        /// "%" because the search text is now null.
        /// </summary>
        private void ClearFleetSearch()
        {
            SearchFleet = null;
            IsSearchComplete = false;
            var _ = GetData();
        }

        private void CloseReportsPackage()
        {
            // When there is no navigation context, nothing happens.
            if (NavigationContext != null)
            {
                NavigationContext.Close();
            }
        }

        /// <summary>
        /// Async void, called by RunReportCommand and by PublishedReport. After validation it turns
        /// every ticked row into zero, one or two request entries (Excel and/or PDF) by RdmId. It
        /// then publishes or downloads depending on isPublishReport. Rows whose RdmId matches no
        /// branch add nothing.
        /// </summary>
        private async void RunReport()
        {
            if (Validate())
            {
                // Reset on every valid run, so a warning from an earlier run does not carry over.
                _noReportsToDisplay = false;
                if (selectedReportDetails == null)
                {
                    selectedReportDetails = new List<ReportsPackageReportsDetailsRequest>();
                }

                // The list instance is kept between runs, so the entries of the previous run are
                // removed here.
                selectedReportDetails.Clear();

                // ToList takes a snapshot of the ticked rows before the entries are built.
                var reportDetails = ReportsDetails.Where(x => x.IsSelected).ToList();
                foreach (var item in reportDetails)
                {
                    // "TB": the Excel entry uses the trial-balance export file name, and the PDF
                    // file name depends on IsExcelWise.
                    if (item.RdmId == "TB")
                    {
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.TrialBalanceReportExport),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        // Inside this block IsPdf is true, so IsExcel = !item.IsPdf gives false
                        // and marks the entry as the PDF one. The same pattern recurs in the
                        // branches below.
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = !item.IsPdf,
                                ReportFileName = item.IsExcelWise ? EnumsHelper.GetKeyValue(ReportMaster.TrialBalancePdfUnqi) : EnumsHelper.GetKeyValue(ReportMaster.TrialBalancePdf),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "GL")
                    {
                        // "GL": neither entry sets IsExcelWise, so it keeps the request type's
                        // default.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFleetGeneralLedger),
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = !item.IsPdf,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.FleetGlAsHeader),
                            });
                        }
                    }
                    else if (item.RdmId == "GI")
                    {
                        // "GI" sends only an Excel entry, and a ticked PDF option is ignored. This
                        // matches GI being flagged Excel-only when the rows were built.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.GroupPaidInvoices),
                            });
                        }
                    }
                    else if (item.RdmId == "OI")
                    {
                        // "OI": Excel and PDF entries use separate outstanding-invoice file names,
                        // and both carry IsExcelWise.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.OutstandingInvoices),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = !item.IsPdf,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.OutstandingInvoicesPDF),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "4" || item.RdmId == "6" || item.RdmId == "17")
                    {
                        // "4", "6" and "17" share the balance-sheet file names. The PDF name
                        // switches on IsExcelWise.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.Excel_Finance_BalanceSheet_v3),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = !item.IsPdf,
                                ReportFileName = item.IsExcelWise ? EnumsHelper.GetKeyValue(ReportMaster.SS_Finance_BalanceSheetUnqi) : EnumsHelper.GetKeyValue(ReportMaster.PDF_Finance_BalanceSheet_v3),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "1" || item.RdmId == "5" || item.RdmId == "11" || item.RdmId == "12")
                    {
                        // "1", "5", "11" and "12" share the income-statement file names. The PDF
                        // name switches on IsExcelWise.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.Excel_Finance_IncomeStatement),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = !item.IsPdf,
                                ReportFileName = item.IsExcelWise ? EnumsHelper.GetKeyValue(ReportMaster.SS_Finance_IncomeStatementUnqi) : EnumsHelper.GetKeyValue(ReportMaster.PDF_Finance_IncomeStatement),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "60" || item.RdmId == "61")
                    {
                        // "60" and "61" use cash-call-detail file names, and neither entry carries
                        // IsExcelWise.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.SsFinanceCashCallDetail),
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = !item.IsPdf,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PdfFinanceCashCallDetail),
                            });
                        }
                    }
                    else if (item.RdmId == "15" || item.RdmId == "25" || item.RdmId == "35")
                    {
                        // "15", "25" and "35": only the Excel entry carries IsCostReportQuarterly.
                        // The PDF entry sets IsExcel to false directly.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceBudgetComparison),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PDFFinanceBudgetComparison),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "34")
                    {
                        // "34": Excel uses the budget-metrics name and PDF the business-metrics
                        // name. Only the Excel entry carries the quarterly flag.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelBudgetMetrics),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.SSFinanceBusinessMetrics),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "36")
                    {
                        // "36": operating-budget file names, with the quarterly flag on the Excel
                        // entry only.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceOperatingBudget),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PDFFinanceOperatingBudget),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "22" || item.RdmId == "23")
                    {
                        // "22" and "23" share the budget-comparison-by-vessel file names.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceBudgetComparisonByVessel),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PDFFinanceBudgetComparisonByVessel),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "19")
                    {
                        // "19": income-statement-by-vessel, with the quarterly flag on the Excel
                        // entry only.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceIncomeStatementByVessel),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.SSFinanceIncomeStatementByVessel),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "24")
                    {
                        // "24": budget-comparison-by-ship-type file names.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceBudgetComparisonByShipType),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PDFFinanceBudgetComparisonByShipType),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "91")
                    {
                        // "91": income-statement-by-ship-type file names.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceIncomeStatementByShipType),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PDFFinanceIncomeStatementByShipType),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "16")
                    {
                        // "16": budget-comparison-by-vessel-by-ship-type file names.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceBudgetComparisonByVesselByShipType),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PDFFinanceBudgetComparisonByVesselByShipType),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "96")
                    {
                        // "96" produces an Excel entry only; a ticked PDF option adds nothing.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceBudgetComparisonByOwnership),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "2" || item.RdmId == "32" || item.RdmId == "37" || item.RdmId == "39" || item.RdmId == "40")
                    {
                        // "2", "32", "37", "39" and "40" share the income-statement-by-ownership
                        // file names.
                        if (item.IsExcel)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ExcelFinanceIncomeStatementByOwnership),
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        if (item.IsPdf)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = false,
                                ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PDFFinanceIncomeStatementByOwnership),
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                    }
                    else if (item.RdmId == "20" || item.RdmId == "21" || item.RdmId == "33" || item.RdmId == "49")
                    {
                        // "20", "21", "33" and "49" add an entry only when the row is marked
                        // cost-report-quarterly, and that entry has no ReportFileName. Any other
                        // ticked row in this group raises the no-reports flag instead. For
                        // example, ticking "20" quarterly and "21" not gives one entry and the
                        // flag is true.
                        if (item.IsCostReportQuarterly)
                        {
                            selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                            {
                                RdhId = item.ReportHeaderId,
                                RdmId = item.RdmId,
                                FromDate = item.FromDate,
                                ToDate = item.ToDate,
                                IsExcel = item.IsExcel,
                                IsCostReportQuarterly = item.IsCostReportQuarterly,
                                IsExcelWise = item.IsExcelWise
                            });
                        }
                        else
                        {
                            _noReportsToDisplay = true;
                        }
                    }
                }

                // Publish path. The flag is cleared first, so the next RunReportCommand downloads
                // unless PublishedReport sets it again.
                if (isPublishReport)
                {
                    isPublishReport = false;
                    // FleetId and SelectedItemId both carry the selected fleet identifier, or null
                    // when nothing is selected or the identifier is blank. The same list instance
                    // and the no-reports flag are passed along.
                    Dictionary<string, object> parameters = new Dictionary<string, object>
                    {
                        {
                            "FleetId",  FleetList !=null && FleetList.SelectedItem != null && !string.IsNullOrWhiteSpace(FleetList.SelectedItem.Identifier) ? FleetList.SelectedItem.Identifier : null
                        },
                        {
                            "SelectedItemId", FleetList !=null && FleetList.SelectedItem != null && !string.IsNullOrWhiteSpace(FleetList.SelectedItem.Identifier) ? FleetList.SelectedItem.Identifier : null
                        },
                        {
                            "SelectedItemDescription", FleetList !=null && FleetList.SelectedItem != null && !string.IsNullOrWhiteSpace(FleetList.SelectedItem.Description) ? FleetList.SelectedItem.Description : null
                        },
                        {
                            "IsVesselView", false
                        },
                        {
                            "FileName", "ReportsPackage_"
                        },
                        {
                            "ReportLights", selectedReportDetails
                        },
                        {
                            "NoReportsToDisplay", _noReportsToDisplay
                        }
                    };
                    // Hands the parameters to the account-maintenance publish dialog, and this tab
                    // does nothing further.
                    VMService.ModuleNavigationService.AccountMaintenance.NavigatePublishReportDialog(NavigationContext, parameters, null);
                }
                else
                {
                    // Download path: the request is only queued here, and the file arrives later
                    // through ReportCreated.
                    await DownloadReportsInZip();
                }
            }
            else
            {
                // A failed validation also clears the publish flag, so a rejected publish does not
                // turn the next Run into a publish.
                isPublishReport = false;
            }
        }
        /// <summary>
        /// Queues a zip of the prepared entries for the selected fleet. The service is called only
        /// when at least one entry exists. The returned id is stored so that ReportCreated can pick
        /// out the matching queue response.
        /// </summary>
        private async Task DownloadReportsInZip()
        {
            // The fleet identifier and description are read from FleetList.SelectedItem without a
            // null check.
            var req = new DownloadReportsInZipRequest
            {
                SelectedItemIdentifier = FleetList.SelectedItem.Identifier,
                SelectedItemDescription = FleetList.SelectedItem.Description,
                IsForVessel = false,
                FileName = "ReportsPackage_",
                ReportLights = selectedReportDetails
            };
            // When there are no entries, nothing is sent and neither the queued nor the failed
            // alert appears; only the warning below can show.
            if (req != null && req.ReportLights != null && req.ReportLights.Any())
            {
                AddIsBusy();
                try
                {
                    // The returned id replaces reportRequestId. A cancellation leaves the previous
                    // value in place.
                    reportRequestId = await VMService.DataService.SSFinanceAPI.DownloadReportsInZip(req, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A non-blank id means the request was queued. A null or blank id shows the error
                // alert.
                if (!string.IsNullOrWhiteSpace(reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }

            }
            // Checked whether or not a request was sent. For example, ticking only a non-quarterly
            // "20" row leaves no entries, so the user sees just this warning.
            if (_noReportsToDisplay)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No report to display");
            }
        }

        private bool CanRunReport()
        {
            // True when any row is ticked. It stays false before Initialise, while ReportsDetails
            // is null.
            return ReportsDetails != null && ReportsDetails.Any(x => x.IsSelected);
        }

        /// <summary>
        /// Checks the backing fields instead of the lazy getters, so no command is created just to
        /// raise its change. Commands that are not yet bound are skipped. The close command has no
        /// predicate and is left out.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_runReportCommand != null)
            {
                RunReportCommand.RaiseCanExecuteChanged();
            }
            if (_searchFleetCommand != null)
            {
                SearchFleetCommand.RaiseCanExecuteChanged();
            }
            if (_clearFleetSearchCommand != null)
            {
                ClearFleetSearchCommand.RaiseCanExecuteChanged();
            }
            if (_publishedReportCommand != null)
            {
                _publishedReportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Runs for every queue response published on the shared notification service. Only a
        /// response whose ResponseId equals reportRequestId is handled.
        /// </summary>
        void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == reportRequestId)
            {
                // Success needs both the IsSuccess flag and the file existing at FilePath. In that
                // case the service's message is shown and the file path is started as a process.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, reportGenerationMessage.MessageContent);
                    Process.Start(reportGenerationMessage.FilePath);
                }
                else
                {
                    // A failure flag or a missing file shows the response's own message as an
                    // error.
                    VMService.DialogService.AlertOnUI(MessageType.Error, reportGenerationMessage.MessageContent);
                }
            }
        }

        private bool CanPublishedReport()
        {
            // Same rule as CanRunReport, so Publish and Run turn on together.
            return ReportsDetails != null && ReportsDetails.Any(x => x.IsSelected);
        }

        /// <summary>
        /// When ReportGeneratedBy is non-blank, a publication already exists for this fleet and
        /// month, so the user must confirm. A No or a dismissal (null) leaves the publish flag
        /// false and runs nothing.
        /// </summary>
        private void PublishedReport()
        {
            if (!string.IsNullOrWhiteSpace(ReportGeneratedBy))
            {
                VMService.DialogService.Confirm("This was already published. Are you sure you want to publish it again?", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        // The flag must be set before RunReport so that RunReport takes the
                        // publish path.
                        isPublishReport = true;
                        RunReport();
                    }
                });
            }
            else
            {
                isPublishReport = true;
                RunReport();
            }
        }

        /// <summary>
        /// Async void, run on every real change of SelectedDate. It updates the rows' ToDate, then
        /// looks up documents of type "24" tagged with the fleet, year and month, and derives the
        /// publication note from the newest uploader.
        /// </summary>
        private async void SelectedDateChanged()
        {
            // Applied before the network calls, so the dates change at once even if the lookup is
            // cancelled.
            FromToDateChange();

            // A null date gives year and month 0. Month is converted with int.ToString, so March
            // becomes "3", not "03".
            int _year = SelectedDate.HasValue ? SelectedDate.Value.Year : 0, _month = SelectedDate.HasValue ? SelectedDate.Value.Month : 0;
            List<VDocumentMetaDataResponse> documentMetaData = new List<VDocumentMetaDataResponse>();
            var request = new VDocumentMetaDataRequest
            {
                documentypeId = "24",
                tags = new List<CompanyKeyValue>
                {
                    new CompanyKeyValue()
                    {
                        // The fleet tag is null when no fleet is selected or its identifier is
                        // blank. matchAllTags asks for all three tags to match.
                        key = "FleetId",
                        value = FleetList != null && FleetList.SelectedItem != null && !string.IsNullOrWhiteSpace(FleetList.SelectedItem.Identifier) ? FleetList.SelectedItem.Identifier : null
                    },
                    new CompanyKeyValue()
                    {
                        key = "Year",
                        value = _year.ToString()
                    },
                    new CompanyKeyValue()
                    {
                        key = "Month",
                        value = _month.ToString()
                    }
                },
                matchAllTags = true
            };
            AddIsBusy();
            try
            {
                // A cancellation leaves the empty list created above, which then clears
                // ReportGeneratedBy in the else branch.
                documentMetaData = await VMService.DataService.VDocumentAPI.GetDocumentMetaDataV3(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (documentMetaData != null && documentMetaData.Any())
            {
                string _userId = null;
                // Documents are visited oldest first and each non-null user tag overwrites the
                // last. The newest tagged document therefore wins: with A at an earlier CreatedOn
                // and B later, B's user is kept.
                foreach (var item in documentMetaData.OrderBy(x => x.CreatedOn))
                {
                    // Null tags are skipped, and the first tag with the user-id key is used.
                    var tag = item.Tags.Where(x => x != null && x.key == "ShipsureUserId").FirstOrDefault();
                    if (tag != null && tag.value != null)
                    {
                        _userId = tag.value;
                    }
                }
                if (!string.IsNullOrWhiteSpace(_userId))
                {
                    List<UserDetailResponse> userResponse = null;
                    var userRequest = new UserDetailRequest
                    {
                        userIds = new List<string> { _userId }
                    };
                    AddIsBusy();
                    try
                    {
                        // Only the one chosen user id is sent. A cancellation leaves userResponse
                        // null, so the note stays as it was.
                        userResponse = await VMService.DataService.SSSharedAPI.GetUserDetails(userRequest, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (userResponse != null && userResponse.Any())
                    {
                        // Uses the first returned user name and the month name plus four-digit
                        // year of SelectedDate, formatted with the current culture.
                        ReportGeneratedBy = string.Format("Published reports for {0} by {1}", SelectedDate.Value.ToString("MMMM yyyy"), userResponse.FirstOrDefault().userName);
                    }
                }
            }
            else
            {
                // With no matching documents the note is cleared, so PublishedReport publishes
                // without asking.
                ReportGeneratedBy = null;
            }
        }

        /// <summary>
        /// Sets every row's ToDate to the last day of SelectedDate's month at midnight, or to null
        /// when no date is set. DaysInMonth accounts for leap years, so February of a leap year
        /// gives day 29.
        /// </summary>
        private void FromToDateChange()
        {
            DateTime? lastDateOfMonth = null;
            if (SelectedDate.HasValue)
            {
                // The day count comes from the year and month only, so any day within the month
                // gives the same end date.
                var daysInMonth = DateTime.DaysInMonth(SelectedDate.Value.Year, SelectedDate.Value.Month);
                lastDateOfMonth = new DateTime(SelectedDate.Value.Year, SelectedDate.Value.Month, daysInMonth);
            }
            ReportsDetails.ForEach((item) =>
            {
                item.ToDate = lastDateOfMonth;
            });
        }

        #endregion Private Methods

        /// <summary>
        /// Releases the state created in Initialise. The selection handler is detached before the
        /// collection is cleaned up. The queue handler must also be removed, because while it is
        /// subscribed the shared service holds a reference to this instance and would keep calling
        /// ReportCreated.
        /// </summary>
        public override void Cleanup()
        {
            //Nulling out all Private variables
            allAssignedFleets = null;
            // Dropping these lists means any later GetmappedReportFleets or SelectedItemChanged
            // call would find them null.
            mappedReportFleets = null;
            requiredReports = null;
            //Releasing out all References
            selectedReportDetails = null;
            //Nulling out all Relay Commands
            _searchFleetCommand = null;
            _clearFleetSearchCommand = null;
            // With the command fields null, RaiseCommandChanges skips every command.
            _runReportCommand = null;
            _closeReportsPackageCommand = null;
            _publishedReportCommand = null;
            //Cleaning up all ViewModel Properties
            if (FleetList != null)
            {
                // Unsubscribing here stops any later selection from reaching SelectedItemChanged
                // during collection cleanup.
                FleetList.OnSelectedItemChanged -= SelectedItemChanged;
                _fleetList.Cleanup();
                _fleetList = null;
            }
            if (ReportsDetails != null)
            {
                // The row collection is cleaned through its backing field and then dropped.
                _reportsDetails.Cleanup();
                _reportsDetails = null;
            }
            //Cleanup all Event Handlers
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            //Invoking Base Cleanup
            base.Cleanup();
        }

        #endregion Methods
    }
}
