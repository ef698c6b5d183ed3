using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model.Company.NodeJs;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsPackage
{
    /// <summary>
    /// State is filled in stages: vessel lookups first, then mapped company ids, then company
    /// details and report rows for the selected vessel. Later stages read the fields left by
    /// earlier ones without reloading them, so the order inside GetData and SelectedItemChanged
    /// matters when changing either.
    /// </summary>
    public class ReportsPackageVesselTabViewModel : TabItemViewModel
    {
        #region Declaration  	

        /// <summary>
        /// Vessels returned by the last search. Each fetch replaces the whole list. It is used
        /// twice: to collect company ids for the mapping request, and to turn mapped ids back into
        /// vessel lookups. It is null if the lookup service hands back null, and later code checks
        /// for that.
        /// </summary>
        List<ManagementVesselDetail> allAssignedVessels;

        /// <summary>
        /// Accounting company ids that the server reports as having the required reports mapped.
        /// Only vessels whose company id appears here end up in CoyIdList.
        /// </summary>
        List<string> mappedReportVessels;
        /// <summary>
        /// Report type keys for the five required report masters. They are sent with the mapping
        /// request and reused in SelectedItemChanged, where they are compared with each server
        /// row's ReportType to decide which rows are shown.
        /// </summary>
        List<string> requiredReports;

        /// <summary>
        /// Request entries built by PrintReport. The same instance is cleared and refilled on every
        /// run, and it is passed on to the publish dialog or the zip request.
        /// </summary>
        List<ReportsPackageReportsDetailsRequest> selectedReportDetails;
        /// <summary>
        /// Id returned by the last queued zip download. ReportCreated compares every incoming queue
        /// response with it, so only the most recent request from this tab is acted on.
        /// </summary>
        string reportRequestId;
        /// <summary>
        /// Currency and financial-year bounds of the selected company, written by
        /// GetCoyDetailsByCoyIds. When that lookup returns nothing, they keep the previous
        /// company's values.
        /// </summary>
        string coyCurrency;
        DateTime? financialYearStart;
        DateTime? financialYearEnd;
        /// <summary>
        /// Holds the publish flag passed to RunReport. PrintReport takes no such parameter and
        /// reads this field to choose between the publish dialog and the zip download.
        /// </summary>
        bool _isPublishReport;

        #endregion

        #region View Defendencies
        /// <summary>
        /// Vessels offered for selection. Identifier holds the accounting company id, Description
        /// the vessel name and LookupCode the vessel id. GetCoyDetailsByCoyIds and
        /// DownloadReportsInZip read SelectedItem.Identifier directly, so they require a selection
        /// to exist.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _coyIdList;
        public SpecialisedObservableCollection<Lookup> CoyIdList
        {
            get
            {
                return _coyIdList;
            }
            set
            {
                Set(() => CoyIdList, ref _coyIdList, value);
            }
        }

        /// <summary>
        /// Report rows for the selected vessel. Each row's OnSelectedItemChange points at
        /// RaiseCommandChanges, so ticking or unticking a row immediately re-evaluates whether Run
        /// and Publish are enabled.
        /// </summary>
        private SpecialisedObservableCollection<ReportDefinitionDetailResponseViewModel> _reportsDetails;
        public SpecialisedObservableCollection<ReportDefinitionDetailResponseViewModel> ReportsDetails
        {
            get
            {
                return _reportsDetails;
            }
            set
            {
                Set(() => ReportsDetails, ref _reportsDetails, value);
            }
        }

        /// <summary>
        /// Search text matched against both vessel name and accounting company id. A blank value is
        /// sent as the '%' wildcard.
        /// </summary>
        private string _searchCoy;
        public string SearchCoy
        {
            get
            {
                return _searchCoy;
            }
            set
            {
                // Set returns true only when the value really changed. Re-evaluating the commands
                // then enables or disables Search as the text turns non-blank or blank.
                if (Set(() => SearchCoy, ref _searchCoy, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Reset to false by ClearCoySearch together with the search text.
        /// </summary>
        private bool _isSearchComplete;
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

        /// <summary>
        /// Visibility of the publish action. In this class it is set only once, in the constructor,
        /// from a module security key.
        /// </summary>
        private bool _isPublishedButtonVisible;
        public bool IsPublishedButtonVisible
        {
            get
            {
                return _isPublishedButtonVisible;
            }
            set
            {
                Set(() => IsPublishedButtonVisible, ref _isPublishedButtonVisible, value);
            }
        }

        /// <summary>
        /// Month the reports run for. Any change, including the one SelectedItemChanged makes,
        /// triggers SelectedDateChanged, which realigns row dates and looks up earlier publication
        /// for that month.
        /// </summary>
        private DateTime? _selectedDate;
        public DateTime? SelectedDate
        {
            get
            {
                return _selectedDate;
            }
            set
            {
                // SelectedDateChanged is async void and is not awaited, so the setter returns
                // before the publication lookup finishes.
                if (Set(() => SelectedDate, ref _selectedDate, value))
                {
                    SelectedDateChanged();
                }
            }
        }

        /// <summary>
        /// Non-blank only after SelectedDateChanged has found a published record for the selected
        /// company and month. PublishedReport asks for confirmation before publishing again
        /// whenever this is set.
        /// </summary>
        private string _reportGeneratedBy;
        public string ReportGeneratedBy
        {
            get
            {
                return _reportGeneratedBy;
            }
            set
            {
                Set(() => ReportGeneratedBy, ref _reportGeneratedBy, value);
            }
        }
        #endregion

        #region Initialisation 		
        public ReportsPackageVesselTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "VESSEL", false)
        {
            // Permission is read from the AccountMaintenance module's security key once, when the
            // tab is built.
            IsPublishedButtonVisible = base.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "87455E28-1F37-4C2F-95E1-105B5DE0F46F").Permission;
        }

        /// <summary>
        /// Creates the working lists and the two collections before base.Initialise runs, so
        /// nothing bound to them sees null. It also subscribes to queue notifications, and Cleanup
        /// removes that subscription.
        /// </summary>
        public override void Initialise()
        {
            allAssignedVessels = new List<ManagementVesselDetail>();
            mappedReportVessels = new List<string>();

            CoyIdList = new SpecialisedObservableCollection<Lookup>();
            ReportsDetails = new SpecialisedObservableCollection<ReportDefinitionDetailResponseViewModel>();
            // The five keys come from EnumsHelper.GetKeyValue. The same list is compared later
            // with each server row's ReportType, so both sides must use these key values.
            requiredReports = new List<string>() { EnumsHelper.GetKeyValue(ReportMasterType.BalanceSheetSummaryReport), EnumsHelper.GetKeyValue(ReportMasterType.ProfitAndLossSummaryReport), EnumsHelper.GetKeyValue(ReportMasterType.CashManagementSummaryReport), EnumsHelper.GetKeyValue(ReportMasterType.CashCreditorReport), EnumsHelper.GetKeyValue(ReportMasterType.AntiBriberyStatementReport) };
            // The service keeps a reference to this view model through the handler until Cleanup
            // unsubscribes. ReportCreated filters responses by reportRequestId.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        /// <summary>
        /// An async void override, so callers cannot await it. base.Refresh runs only after vessels
        /// and mappings have loaded, though a vessel selection started during loading may still be
        /// running.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            await GetData();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Uses &amp;= rather than &amp;&amp; so every row's Validate runs even after one has
        /// failed, and each row is checked. All rows are checked, ticked or not, and an empty list
        /// counts as valid.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            foreach (var item in ReportsDetails)
            {
                isValid &= item.Validate();
            }

            return isValid;
        }

        #endregion

        #region Methods  		
        /// <summary>
        /// The order is required: the mapping request is built from allAssignedVessels, so the
        /// vessel fetch must finish first.
        /// </summary>
        private async Task GetData()
        {
            await FetchallAssignedVesselss();
            await GetReportmappedReportVessels();
        }

        /// <summary>
        /// Replaces allAssignedVessels with the server's vessel lookup. A blank search sends '%'
        /// for both name and company id; otherwise the search text goes into both fields. The busy
        /// state is shown on CoyIdList. A cancelled call leaves the list empty after the Clear
        /// below, so the mapping step then skips its request.
        /// </summary>
        private async Task FetchallAssignedVesselss()
        {
            allAssignedVessels.Clear();
            var vesselFilter = new ManagementVesselFilter
            {
                VesselName = string.IsNullOrWhiteSpace(SearchCoy) ? "%" : SearchCoy,
                AccountingCompanyId = string.IsNullOrWhiteSpace(SearchCoy) ? "%" : SearchCoy,
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true,
                IsFetchForAllLocalCompanies = true,
                IsFetchForAllCompanies = true,

            };

            CoyIdList.AddIsBusy();
            try
            {
                // Assigned only when the call completes; on cancellation the cleared list stays in
                // place.
                allAssignedVessels = await this.VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                CoyIdList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Asks the server which of the found companies have the required reports mapped, then
        /// rebuilds CoyIdList from those companies and selects the first one. With no vessels the
        /// request is skipped, and with no mapped companies the existing list is kept.
        /// </summary>
        private async Task GetReportmappedReportVessels()
        {
            // Clearing first means that when there are no vessels, stale ids from an earlier
            // search cannot refill CoyIdList below.
            if (mappedReportVessels != null && mappedReportVessels.Any())
            {
                mappedReportVessels.Clear();
            }

            if (allAssignedVessels != null && allAssignedVessels.Any())
            {
                // Distinct means a company id shared by several vessels is sent only once.
                // ReportType narrows the check to the five required report types.
                var request = new ReportMappedRequest
                {
                    CoyIds = allAssignedVessels.Select(x => x.AccountingCompanyId).Distinct().ToList(),
                    ReportType = requiredReports
                };

                CoyIdList.AddIsBusy();
                try
                {
                    // On cancellation the list stays cleared, so the rebuild below is skipped.
                    mappedReportVessels = await this.VMService.DataService.AccountsServiceCoreAPI.GetReportMappedCoys(request, this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    CoyIdList.RemoveIsBusy();
                }
            }

            // When nothing comes back mapped, CoyIdList and its selection are left exactly as they
            // were.
            if (mappedReportVessels != null && mappedReportVessels.Any())
            {
                if (CoyIdList != null && CoyIdList.Any())
                {
                    // The handler is detached before Clear, so the clearing and refilling run with
                    // no selection handler attached.
                    CoyIdList.OnSelectedItemChanged -= SelectedItemChanged;
                    CoyIdList.Clear();
                }

                // Each mapped id is turned back into the first vessel with that company id via
                // Find, and ids with no matching vessel are dropped. Example: vessels A (c1), B
                // (c1) and C (c2) with mapped ids [c1] give one lookup, built from A.
                CoyIdList.AddRange(mappedReportVessels.Select(item => allAssignedVessels.Find(x => x.AccountingCompanyId == item)).Where(vessel => vessel != null).Select(vessel => new Lookup
                {
                    Identifier = vessel.AccountingCompanyId,
                    Description = vessel.VesselName,
                    LookupCode = vessel.VesselId
                }));


                // Reattached before the first entry is selected, so that this selection can reach
                // SelectedItemChanged and load the vessel's reports.
                CoyIdList.OnSelectedItemChanged += SelectedItemChanged;

                CoyIdList.SelectedItem = CoyIdList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Loads everything for a newly selected vessel. It resets the month, loads company
        /// details, fetches the company's reports, rebuilds ReportsDetails with the server rows
        /// plus five fixed rows, sets format flags and dates, and finally refreshes command state.
        /// As an async void handler, callers do not wait for it.
        /// </summary>
        private async void SelectedItemChanged(Lookup model)
        {
            // Resets the report month to now. Because the stored value almost always differs, this
            // fires SelectedDateChanged, which runs alongside the calls below without being
            // awaited.
            SelectedDate = DateTime.Now;
            // Awaited before the rows are built, so the financialYearStart and financialYearEnd
            // copied into them belong to the newly selected company.
            await GetCoyDetailsByCoyIds();
            // Report master ids that are never shown in this tab.
            var noReportsToDisplay = new List<string> { "20", "21", "33" };
            List<ReportDefinitionDetailResponse> mappedReports = null;

            #region Fetch Reports by CoyIds

            ReportsDetails.AddIsBusy();
            try
            {
                // Only the handler's model id is sent, so the rows belong to one company.
                mappedReports = await this.VMService.DataService.AccountsServiceCoreAPI.GetReportsByCoyId(new List<string> { model.Identifier }, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                ReportsDetails.RemoveIsBusy();
            }

            // When the call is cancelled or returns no reports, the previous rows stay in
            // ReportsDetails unchanged.
            if (mappedReports != null && mappedReports.Any())
            {
                ReportsDetails.Clear();

                // Five rows with fixed ids TB, GL, CTB, GI and OI are built locally and added for
                // every vessel that has any server report. They get the same callback,
                // financial-year bounds and vessel flag as the server rows.
                var todayReports = new[] {
                new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse { RdmId = "TB", ReportHeaderDesc = "Trial Balance Report",ReportMasterDesc="Trial Balance Report"}, base.NavigationContext, false)
                {
                    OnSelectedItemChange = RaiseCommandChanges,
                    CoyFinancialYearStartDate = financialYearStart,
                    CoyFinancialYearEndDate = financialYearEnd,
                    IsVessel = true
                },
                new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse { RdmId = "GL", ReportHeaderDesc = "General Ledger Report",ReportMasterDesc="General Ledger Report"}, base.NavigationContext, false)
                {
                    OnSelectedItemChange = RaiseCommandChanges,
                    CoyFinancialYearStartDate = financialYearStart,
                    CoyFinancialYearEndDate = financialYearEnd,
                    IsVessel = true
                },
                new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse { RdmId = "CTB", ReportHeaderDesc = "Client Trial Balance Report",ReportMasterDesc="Client Trial Balance Report"}, base.NavigationContext, false)
                {
                    OnSelectedItemChange = RaiseCommandChanges,
                    CoyFinancialYearStartDate = financialYearStart,
                    CoyFinancialYearEndDate = financialYearEnd,
                    IsVessel = true
                },
                 new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse { RdmId = "GI", ReportHeaderDesc = "Group Paid Invoice Report",ReportMasterDesc="Group Paid Invoice Report"}, base.NavigationContext, false)
                {
                    OnSelectedItemChange = RaiseCommandChanges,
                    CoyFinancialYearStartDate = financialYearStart,
                    CoyFinancialYearEndDate = financialYearEnd,
                    IsVessel = true
                },
                  new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse { RdmId = "OI", ReportHeaderDesc = "Outstanding Invoice Report",ReportMasterDesc="Outstanding Invoice Report"}, base.NavigationContext, false)
                {
                    OnSelectedItemChange = RaiseCommandChanges,
                    CoyFinancialYearStartDate = financialYearStart,
                    CoyFinancialYearEndDate = financialYearEnd,
                    IsVessel = true
                }};

                // The Where applies only to the server rows: it keeps those whose ReportType is a
                // required type and whose RdmId is not excluded. The five fixed rows are then
                // appended unfiltered. Example: server rows with RdmId 20 and 49, both of a
                // required type, yield row 49 plus the five fixed rows.
                ReportsDetails.AddRange(mappedReports.Select(x => new ReportDefinitionDetailResponseViewModel(x, NavigationContext, false)
                {
                    OnSelectedItemChange = RaiseCommandChanges,
                    CoyFinancialYearStartDate = financialYearStart,
                    CoyFinancialYearEndDate = financialYearEnd,
                    IsVessel = true
                }).Where(x => requiredReports.Contains(x.ReportType) &&
                    !noReportsToDisplay.Contains(x.RdmId)).Concat(todayReports));
                #region Exclusions
                // GI and OI are fixed rows, yet they appear in these lists too, so their flags are
                // set the same way as for server rows.
                var reportsWithOnlyToDate = new List<string> { "4", "6", "17", "60", "61", "1", "5", "11", "12", "14", "51", "50", "OI" };
                var onlyExcelReports = new List<string> { "96", "49", "GI" };

                // Every row starts with Excel output ticked. Rows listed in onlyExcelReports are
                // flagged Excel-only, and rows listed in reportsWithOnlyToDate are flagged
                // to-date-only.
                ReportsDetails.ForEach(item =>
                {
                    item.IsOnlyExcelReport = onlyExcelReports.Contains(item.Entity.RdmId);
                    item.IsOnlyToDate = reportsWithOnlyToDate.Contains(item.Entity.RdmId);
                    item.IsExcel = true;
                });
                #endregion

                // Applies the current SelectedDate to the new rows. The earlier call from
                // SelectedDateChanged may only have reached the old rows.
                FromToDateChange();
            }
            #endregion

            // Runs even when no reports came back, so Run and Publish reflect whatever rows are
            // now present.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads currency and financial-year bounds for CoyIdList.SelectedItem, so a selection must
        /// exist. Only the first returned record is used. On an empty, null or cancelled result,
        /// the fields keep their previous values.
        /// </summary>
        private async Task GetCoyDetailsByCoyIds()
        {
            var coyDetails = new List<CoyDetailsResponse>();
            var request = new CoyDetailsRequest()
            {
                coyIds = new List<string> { CoyIdList.SelectedItem.Identifier }
            };

            // The busy state here covers the whole view model, not just CoyIdList.
            AddIsBusy();
            try
            {
                coyDetails = await this.VMService.DataService.AccountServiceOMNI.GetCoyDetailsByCoyIds(request, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (coyDetails != null && coyDetails.Any())
            {
                coyCurrency = coyDetails.FirstOrDefault().CoyCurrency;
                financialYearStart = coyDetails.FirstOrDefault().FinancialYearStart;
                financialYearEnd = coyDetails.FirstOrDefault().FinancialYearEnd;
            }
        }
        #endregion

        #region Commands  		

        #region SearchCoyCommand

        private RelayCommand _searchCoyCommand;

        public RelayCommand SearchCoyCommand
        {
            get
            {
                // Created on first access, usually the first binding. RaiseCommandChanges skips it
                // until then.
                return _searchCoyCommand ?? (_searchCoyCommand = new RelayCommand(SearchCoyId, CanSearchCoyId));
            }
        }

        /// <summary>
        /// The GetData task is started and not awaited, so the command returns at once while the
        /// reload continues.
        /// </summary>
        private void SearchCoyId()
        {
            var t = GetData();
        }

        /// <summary>
        /// Tied to SearchCoy: its setter calls RaiseCommandChanges, so the button enables as soon
        /// as non-blank text is entered.
        /// </summary>
        private bool CanSearchCoyId()
        {
            return !string.IsNullOrWhiteSpace(SearchCoy);
        }

        #endregion

        #region ClearCoySearchCommand

        private RelayCommand _clearCoySearchCommand;

        public RelayCommand ClearCoySearchCommand
        {
            get
            {
                return _clearCoySearchCommand ?? (_clearCoySearchCommand = new RelayCommand(ClearCoySearch));
            }
        }

        /// <summary>
        /// Setting SearchCoy to null also disables Search through the setter. The reload then sends
        /// the '%' wildcard and lists vessels without any text filter.
        /// </summary>
        private void ClearCoySearch()
        {
            SearchCoy = null;
            IsSearchComplete = false;
            var t = GetData();
        }

        #endregion

        #region CloseReportsPackageCommand

        private RelayCommand _closeReportsPackageCommand;

        public RelayCommand CloseReportsPackageCommand
        {
            get
            {
                return _closeReportsPackageCommand ?? (_closeReportsPackageCommand = new RelayCommand(CloseReportsPackage));
            }
        }

        /// <summary>
        /// Does nothing when no navigation context is attached.
        /// </summary>
        private void CloseReportsPackage()
        {
            if (NavigationContext != null)
            {
                NavigationContext.Close();
            }
        }

        #endregion

        #region RunReportCommand

        /// <summary>
        /// The bool argument says whether to publish. CanRunReport ignores it, so both uses share
        /// one enabled state.
        /// </summary>
        private RelayCommand<bool> _runReportCommand;
        public RelayCommand<bool> RunReportCommand
        {
            get
            {
                return _runReportCommand ?? (_runReportCommand = new RelayCommand<bool>(RunReport, CanRunReport));
            }
        }

        /// <summary>
        /// Validates all rows, then sends the ticked ones on. If any ticked row has RdmId 14, 50 or
        /// 51, all ticked rows go to the run-report dialog together. Otherwise PrintReport builds
        /// the request entries.
        /// </summary>
        private void RunReport(bool isPublishReport)
        {
            // Kept in a field because PrintReport, reached from the else branch, reads it to
            // choose publish or download.
            _isPublishReport = isPublishReport;
            var isValid = Validate();
            if (isValid)
            {
                var reportDetails = ReportsDetails.Where(x => x.IsSelected).ToList();
                if (reportDetails.Any(x => new List<string> { "14", "50", "51" }.Contains(x.Entity.RdmId)))
                {
                    // SelectedItemId and SelectedItemDescription read SelectedItem directly, so a
                    // selection must exist here. ReportId carries the whole list of ticked row
                    // view models rather than ids.
                    var parameters = new Dictionary<string, object>
                    {
                        {"SelectedItemId", CoyIdList.SelectedItem.Identifier},
                        {"SelectedItemDescription", CoyIdList.SelectedItem.Description},
                        {"IsVesselView", true },
                        {"ReportId", reportDetails },
                        {"CurrencyId", coyCurrency },
                        {"FinancialYearStart", financialYearStart },
                        {"IsPublishReport", _isPublishReport },
                        {"CoyId",CoyIdList != null && CoyIdList.SelectedItem != null && !string.IsNullOrWhiteSpace(CoyIdList.SelectedItem.Identifier) ? CoyIdList.SelectedItem.Identifier: null },
                    };
                    // SelectedDateChanged is passed as the callback argument of the dialog
                    // navigation. PrintReport passes null in that position for the publish dialog.
                    VMService.ModuleNavigationService.AccountMaintenance.NavigateReportsPackageRunReportDialogView(NavigationContext, parameters, SelectedDateChanged);
                }
                else
                {
                    PrintReport(reportDetails);
                }
            }
        }

        /// <summary>
        /// Translates each ticked row into request entries, one per ticked format: an Excel entry
        /// with the Excel file key and a PDF entry with the PDF key. Example: a TB row with both
        /// IsExcel and IsPdf gives two entries, TrialBalanceExcelReport with IsExcel true and
        /// TrialBalance with IsExcel false. A row with neither format ticked, or with an RdmId
        /// matched by no branch, adds nothing.
        /// </summary>
        private async void PrintReport(List<ReportDefinitionDetailResponseViewModel> reportDetails)
        {
            // The list is created once and reused, and the Clear below empties whatever the
            // previous run left in it.
            if (selectedReportDetails == null)
            {
                selectedReportDetails = new List<ReportsPackageReportsDetailsRequest>();
            }
            selectedReportDetails.Clear();

            foreach (var item in reportDetails)
            {
                // Branches are keyed by RdmId, and several ids can share one pair of file keys, as
                // 4, 6 and 17 do further down.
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.TrialBalanceExcelReport)
                        });
                    }

                    // Inside this branch IsPdf is true, so IsPdf == false always gives IsExcel
                    // false for the PDF entry. The same holds for every PDF entry below.
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.TrialBalance)
                        });
                    }
                }
                else if (item.RdmId == "GL")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerExcelReport)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.GeneralLedger)
                        });
                    }
                }
                else if (item.RdmId == "CTB")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ClientTrialBalanceExcelReport)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ClientTrialBalanceReport)
                        });
                    }
                }
                else if (item.RdmId == "GI")
                {
                    // GI has only an Excel entry, so a ticked PDF on a GI row produces nothing.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.GroupPaidInvoice)
                        });
                    }
                }
                else if (item.RdmId == "OI")
                {
                    // OI's Excel output uses the PurchaseAgeingReport key, while its PDF output
                    // uses OutstandingInvoiceSummaryReport.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PurchaseAgeingReport)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.OutstandingInvoiceSummaryReport)
                        });
                    }
                }
                else if (item.RdmId == "4" || item.RdmId == "6" || item.RdmId == "17")
                {
                    // Ids 4, 6 and 17 all map to the payment fax maintenance file keys.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PaymentFaxMaintenancePrintReportExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PaymentFaxMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "1" || item.RdmId == "5" || item.RdmId == "11" || item.RdmId == "12")
                {
                    // Ids 1, 5, 11 and 12 all map to the receipts maintenance file keys.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ReceiptsMaintenancePrintReportExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ReceiptsMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "60")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.TransferMaintenancePrintReportExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.TransferMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "61")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.DebitCreditNoteMaintenancePrintReportExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.DebitCreditNoteMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "15" || item.RdmId == "25" || item.RdmId == "35")
                {
                    // Ids 15, 25 and 35 all map to the contra maintenance file keys.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ContraMaintenancePrintReportExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ContraMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "34")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ReverseMaintenancePrintReportExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ReverseMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "36")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.IntercompanyMaintenancePrintReportExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.IntercompanyMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "22" || item.RdmId == "23")
                {
                    // Ids 22 and 23 both map to the payment maintenance file keys.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PaymentMaintenancePrintReportExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.PaymentMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "19")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.OffsetMaintenanceExcelPrintReport)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.OffsetMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "24")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ProvisionMaintenancePrintExcelReport)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.ProvisionMaintenancePrintReport)
                        });
                    }
                }
                else if (item.RdmId == "91")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.MonthlyCashPlan)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.MonthlyCashPlanPdf)
                        });
                    }
                }
                else if (item.RdmId == "16")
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
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.UpcomingChargesExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.UpcomingCharges)
                        });
                    }
                }
                else if (item.RdmId == "96")
                {
                    // RdmId 96 always adds exactly one entry, with IsExcel copied from the row,
                    // whatever formats are ticked. Id 49 below works the same way, and both ids
                    // are in the Excel-only list.
                    selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                    {
                        RdhId = item.ReportHeaderId,
                        RdmId = item.RdmId,
                        FromDate = item.FromDate,
                        ToDate = item.ToDate,
                        IsExcel = item.IsExcel,
                        ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.NominalVarianceAnalysis)
                    });
                }
                else if (item.RdmId == "49")
                {
                    selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                    {
                        RdhId = item.ReportHeaderId,
                        RdmId = item.RdmId,
                        FromDate = item.FromDate,
                        ToDate = item.ToDate,
                        IsExcel = item.IsExcel,
                        ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.CashCreditorsExcel)
                    });
                }
                else if (item.RdmId == "2" || item.RdmId == "32" || item.RdmId == "37" || item.RdmId == "39" || item.RdmId == "40")
                {
                    // Ids 2, 32, 37, 39 and 40 all map to the debtors-by-age file keys.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.DebtorsByAgeExcel)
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
                            IsExcel = item.IsPdf == false,
                            ReportFileName = EnumsHelper.GetKeyValue(ReportMaster.DebtorsByAge)
                        });
                    }
                }
            }

            // When publishing, the entries go to the publish dialog; otherwise they are queued for
            // a zip download. The dialog receives the shared selectedReportDetails instance
            // itself, which the next PrintReport call clears and refills.
            if (_isPublishReport)
            {
                // Every selection value here is null-guarded and falls back to null when there is
                // no selection.
                var parameters = new Dictionary<string, object>
                {
                    {"CoyId",CoyIdList != null && CoyIdList.SelectedItem != null && !string.IsNullOrWhiteSpace(CoyIdList.SelectedItem.Identifier) ? CoyIdList.SelectedItem.Identifier: null },
                    {"SelectedItemId", CoyIdList != null && CoyIdList.SelectedItem != null && !string.IsNullOrWhiteSpace(CoyIdList.SelectedItem.Identifier) ? CoyIdList.SelectedItem.Identifier: null},
                    {"SelectedItemDescription", CoyIdList != null && CoyIdList.SelectedItem != null && !string.IsNullOrWhiteSpace(CoyIdList.SelectedItem.Description) ? CoyIdList.SelectedItem.Description: null},
                    {"IsVesselView", true},
                    {"CurrencyId", coyCurrency },
                    {"FinancialYearStart", financialYearStart },
                    {"FileName", "ReportsPackage_" },
                    {"ReportLights", selectedReportDetails }
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigatePublishReportDialog(NavigationContext, parameters, null);
            }
            else
            {
                // Awaited inside an async void method, so RunReport has already returned by the
                // time the download request completes.
                await DownloadReportsInZip();
            }
        }

        /// <summary>
        /// Queues the report package on the server and keeps the returned id in reportRequestId.
        /// The finished file arrives later through ReportCreated. A non-blank id gives a success
        /// alert and a blank one an error alert. SelectedItem is read without a guard, so a
        /// selection is required.
        /// </summary>
        private async Task DownloadReportsInZip()
        {
            var req = new DownloadReportsInZipRequest
            {
                SelectedItemIdentifier = CoyIdList.SelectedItem.Identifier,
                SelectedItemDescription = CoyIdList.SelectedItem.Description,
                IsForVessel = true,
                CoyCurrency = coyCurrency,
                FinancialYearStart = financialYearStart,
                FileName = "ReportsPackage_",
                ReportLights = selectedReportDetails
            };

            AddIsBusy();
            try
            {
                // Assigned only when the call completes; a cancelled call leaves whatever id was
                // stored before.
                reportRequestId = await this.VMService.DataService.SSFinanceAPI.DownloadReportsInZip(req, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(reportRequestId))
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// The parameter is ignored: the command is enabled whenever at least one row is ticked.
        /// </summary>
        private bool CanRunReport(bool IsPublishReport)
        {
            return ReportsDetails != null && ReportsDetails.Any(x => x.IsSelected);
        }
        #endregion

        /// <summary>
        /// Checks the backing fields rather than the properties, because reading a property getter
        /// would create the command. A command not yet created has not been handed to any binding,
        /// so there is nothing to update.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_runReportCommand != null)
            {
                RunReportCommand.RaiseCanExecuteChanged();
            }

            if (_searchCoyCommand != null)
            {
                SearchCoyCommand.RaiseCanExecuteChanged();
            }

            if (_clearCoySearchCommand != null)
            {
                ClearCoySearchCommand.RaiseCanExecuteChanged();
            }

            if (_publishedReportCommand != null)
            {
                _publishedReportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Receives every queue response from the notification service, and only the one whose
        /// ResponseId equals reportRequestId is handled. Success also requires the file to exist
        /// locally; otherwise the response's message content is shown as an error.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == reportRequestId)
            {
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Success, reportGenerationMessage.MessageContent);
                    // Hands the finished file's path to Process.Start so it is opened for the
                    // user.
                    Process.Start(reportGenerationMessage.FilePath);
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, reportGenerationMessage.MessageContent);
                }
            }
        }

        #region PublishedCommand
        /// <summary>
        /// Publishes the ticked rows, asking for confirmation first when the month is already
        /// published.
        /// </summary>
        private RelayCommand _publishedReportCommand;
        public RelayCommand PublishedReportCommand
        {
            get
            {
                return _publishedReportCommand ?? (_publishedReportCommand = new RelayCommand(PublishedReport, CanPublishedReport));
            }
        }

        /// <summary>
        /// Same rule as CanRunReport: at least one row must be ticked.
        /// </summary>
        private bool CanPublishedReport()
        {
            return ReportsDetails != null && ReportsDetails.Any(x => x.IsSelected);
        }

        /// <summary>
        /// ReportGeneratedBy is non-blank only after SelectedDateChanged found a published record,
        /// so it stands for an earlier publication of this company and month.
        /// </summary>
        private void PublishedReport()
        {
            if (!string.IsNullOrWhiteSpace(ReportGeneratedBy))
            {
                var message = "This was already published. Are you sure you want to publish it again?";
                VMService.DialogService.Confirm(message, obj =>
                {
                    // The callback receives a nullable result, and only an explicit true
                    // re-publishes, so a dismissed dialog does nothing.
                    if (obj.HasValue && obj.Value)
                    {
                        RunReport(true);
                    }
                });
            }
            else
            {
                RunReport(true);
            }
        }
        #endregion

        /// <summary>
        /// Realigns row dates, then looks up documents tagged with the selected company, year and
        /// month, and sets ReportGeneratedBy from the user on the newest tagged document. With no
        /// documents, or after a cancelled lookup, it clears ReportGeneratedBy.
        /// </summary>
        private async void SelectedDateChanged()
        {
            FromToDateChange();
            // Without a date, year and month become 0, and those zeros are sent as tag values.
            int _year = SelectedDate.HasValue ? SelectedDate.Value.Year : 0;
            int _month = SelectedDate.HasValue ? SelectedDate.Value.Month : 0;
            var documentMetaData = new List<VDocumentMetaDataResponse>();
            // With matchAllTags set, only documents carrying all three tag values count, so one
            // company's documents for one month are returned.
            var request = new VDocumentMetaDataRequest
            {
                documentypeId = "24",
                tags = new List<CompanyKeyValue>
                {
                    new CompanyKeyValue{key = "CoyId", value = CoyIdList != null && CoyIdList.SelectedItem != null && !string.IsNullOrWhiteSpace(CoyIdList.SelectedItem.Identifier) ? CoyIdList.SelectedItem.Identifier: null},
                    new CompanyKeyValue{key = "Year", value = _year.ToString()},
                    new CompanyKeyValue{key = "Month", value = _month.ToString()}
                },
                matchAllTags = true
            };
            AddIsBusy();
            try
            {
                documentMetaData = await this.VMService.DataService.VDocumentAPI.GetDocumentMetaDataV3(request, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (documentMetaData != null && documentMetaData.Any())
            {
                var _userId = string.Empty;
                // Walks from oldest to newest and keeps the last user tag found, so the newest
                // document that carries a user tag wins. Example: three documents where only the
                // first two have the tag give the second one's user.
                foreach (var item in documentMetaData.OrderBy(x => x.CreatedOn))
                {
                    var tag = item.Tags.Where(x => x != null && x.key == "ShipsureUserId").FirstOrDefault();
                    if (tag != null && tag.value != null)
                    {
                        _userId = tag.value;
                    }
                }

                // When no document had the tag, or the user lookup returns nothing,
                // ReportGeneratedBy keeps its previous value.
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
                        userResponse = await this.VMService.DataService.SSSharedAPI.GetUserDetails(userRequest, this.GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (userResponse != null && userResponse.Any())
                    {
                        // The label combines the full month name and four-digit year of
                        // SelectedDate with the first returned user's name.
                        ReportGeneratedBy = string.Format("Published reports for {0} by {1}", SelectedDate.Value.ToString("MMMM yyyy"), userResponse.FirstOrDefault().userName);
                    }
                }
            }
            else
            {
                // Also reached after a cancelled lookup, because documentMetaData then stays the
                // empty list it started as.
                ReportGeneratedBy = null;
            }
        }

        /// <summary>
        /// Stamps every row with dates for the selected month: ToDate becomes the last day of that
        /// month, and FromDate moves to the financial year start for certain reports. With no
        /// SelectedDate, every ToDate becomes null.
        /// </summary>
        private void FromToDateChange()
        {
            DateTime? lastDateOfMonth = null;
            if (SelectedDate.HasValue)
            {
                // Example: for any April, DaysInMonth returns 30, so every row's ToDate becomes
                // the 30th of that April at midnight.
                var monthDays = DateTime.DaysInMonth(SelectedDate.Value.Year, SelectedDate.Value.Month);
                lastDateOfMonth = new DateTime(SelectedDate.Value.Year, SelectedDate.Value.Month, monthDays);
            }

            var reportsWithOnlyFYDate = Constant.ReportsWithOnlyFYDate;
            var runningCostType = Constant.RunningCostTypes;
            ReportsDetails.ForEach(item =>
            {
                // Rows whose RdmId is in ReportsWithOnlyFYDate, or whose ReportType is a
                // running-cost type, start at the company's financial year start. All other rows
                // keep the FromDate they already had.
                item.FromDate = (reportsWithOnlyFYDate.Contains(item.Entity.RdmId) || runningCostType.Contains(item.ReportType)) ? financialYearStart : item.FromDate;
                // ToDate is always overwritten, whatever the row's own value was.
                item.ToDate = lastDateOfMonth;
            });
        }
        #endregion

        #region Cleanup  		
        /// <summary>
        /// Releases lists, commands and collections and detaches both event handlers before
        /// base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            allAssignedVessels = null;
            mappedReportVessels = null;
            requiredReports = null;
            selectedReportDetails = null;

            _searchCoyCommand = null;
            _clearCoySearchCommand = null;
            _runReportCommand = null;
            _closeReportsPackageCommand = null;
            _publishedReportCommand = null;

            if (CoyIdList != null)
            {
                // The selection handler is detached before the collection is cleaned up and
                // dropped.
                CoyIdList.OnSelectedItemChanged -= SelectedItemChanged;
                _coyIdList.Cleanup();
                _coyIdList = null;
            }

            if (ReportsDetails != null)
            {
                _reportsDetails.Cleanup();
                _reportsDetails = null;
            }

            // Unsubscribing here stops the notification service from keeping this view model alive
            // and calling ReportCreated after the tab closes.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
