/*
 * Drives a general-ledger report dialog that works in two modes, a single vessel or a fleet, and
 * queues the chosen report for generation elsewhere. Picking a vessel loads its accounting
 * company. That company sets the default date range, the allowed date window, the financial-year
 * list and the chart used by the From and To account lookups. Picking a fleet points those lookups
 * at the chart of the fleet's first vessel. Each date edit recomputes the financial period that
 * holds the picked date, and the date rules check the range against that period. Print runs
 * Validate, fetches a report definition by file name, fills its parameters from the filters and
 * queues it, keeping the returned id so that ReportCreated, subscribed in Initialise and removed
 * in Cleanup, can open the matching file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Filter state lives in bindable properties written through Set; most setters only store the
    /// value, while IsVessel, FromDate, ToDate and the two fleet report-type flags run extra logic.
    /// </summary>
    public class VesGeneralledgerCyvofenDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Name of the selected vessel, or empty when none is selected; sent as the VesselName
        /// report parameter and in the fleet Excel request.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// Accounting company of the selected vessel, loaded by GetAccountingCompanyByIdAsync and
        /// set to null when the vessel callback gets no company id. The date rules apply their
        /// financial-year checks only while it is set, and the vessel print paths read its CoyId,
        /// CoyCurr and ChhId.
        /// </summary>
        private AccCompanyDetail _accountingCompanyDetails;
        /// <summary>
        /// Account id taken from the From lookup, or null when nothing or a blank id is selected;
        /// only FromAccountCodeLookupChanged sets it.
        /// </summary>
        private string _fromAccountId;
        /// <summary>
        /// True when both lookups have a selection and the From id sorts after the To id; it is
        /// recomputed only when the To selection changes, and the ToAccountId rule reports it.
        /// </summary>
        private bool _invalidAccountRange;
        /// <summary>
        /// Bounds of the financial period that holds the last picked date, as found by
        /// FromOrToDateChanging; right after a company load they span the whole selectable window
        /// instead. ValidateFromDate and ValidateToDate test the range against them.
        /// </summary>
        private DateTime _financialPeriodStart;
        private DateTime _financialPeriodEnd;
        /// <summary>
        /// Id returned for the most recent queued request; each print overwrites it, so
        /// ReportCreated reacts only to the latest request.
        /// </summary>
        private string _reportRequestId;

        #region Filters

        private bool _isVessel;
        /// <summary>
        /// Switches between vessel and fleet mode. On a real change, OnIsVesselChanged resets the
        /// filters first, then IsSummary is announced again so bindings reread it even when it was
        /// already false.
        /// </summary>
        public bool IsVessel
        {
            get => _isVessel;
            set
            {
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                    RaisePropertyChanged(() => IsSummary);
                }
            }
        }

        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        /// <summary>
        /// Company id of the selected vessel; in vessel mode a null or blank value makes the
        /// validation rule report the vessel as missing.
        /// </summary>
        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        /// <summary>
        /// Built on the first company or fleet chart load and reused afterwards with only its chart
        /// header changed; set to null when the vessel selection is cleared.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get => _fromAccountLookup;
            set => Set(() => FromAccountLookup, ref _fromAccountLookup, value);
        }

        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get => _toAccountLookup;
            set => Set(() => ToAccountLookup, ref _toAccountLookup, value);
        }

        private FleetVesselsListControlViewModel _fleetControl;
        public FleetVesselsListControlViewModel FleetControl
        {
            get => _fleetControl;
            set => Set(() => FleetControl, ref _fleetControl, value);
        }

        private string _toAccountId;
        public string ToAccountId
        {
            get => _toAccountId;
            set => Set(() => ToAccountId, ref _toAccountId, value);
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                // The period search and the command refresh run on every assignment, even when Set
                // finds no change; a null value skips the search, so clearing a date leaves the
                // last found period in place.
                Set(() => FromDate, ref _fromDate, value);

                if (value.HasValue)
                {
                    FromOrToDateChanging(value.Value);
                }

                RaiseCommandChanges();
            }
        }

        private DateTime? _toDate;
        /// <summary>
        /// Works like FromDate: a non-null value recomputes the financial period from this date, so
        /// the period follows whichever date was set last.
        /// </summary>
        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                Set(() => ToDate, ref _toDate, value);

                if (value.HasValue)
                {
                    FromOrToDateChanging(value.Value);
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Lower bound for From dates in the vessel date rules; set to 1998 on the company's
        /// year-start month and day, or to 1990-01-01 in fleet mode.
        /// </summary>
        private DateTime _selectableStartDate;
        public DateTime SelectableStartDate
        {
            get => _selectableStartDate;
            set => Set(() => SelectableStartDate, ref _selectableStartDate, value);
        }

        /// <summary>
        /// Upper bound for To dates in ValidateToDate; usually today plus 18 months, or today when
        /// no company is selected.
        /// </summary>
        private DateTime _selectableEndDate;
        public DateTime SelectableEndDate
        {
            get => _selectableEndDate;
            set => Set(() => SelectableEndDate, ref _selectableEndDate, value);
        }
        #endregion

        #region ReportType
        /// <summary>
        /// Only IsExcel changes which definition is fetched, and the three flags together choose
        /// the export format. Four of the six ReportLight paths test Excel before PDF, while the
        /// two paths built on the fleet summary definition test PDF first; Word is used when
        /// neither is set.
        /// </summary>
        private bool _isPDF;
        public bool IsPDF
        {
            get => _isPDF;
            set => Set(() => IsPDF, ref _isPDF, value);
        }
        private bool _isExcel;
        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => IsExcel, ref _isExcel, value);
        }

        private bool _isWord;
        public bool IsWord
        {
            get => _isWord;
            set => Set(() => IsWord, ref _isWord, value);
        }
        #endregion

        #region ReportFormat
        /// <summary>
        /// Vessel printing checks the format flags in the order exclude accruals, standard,
        /// summary, and the first true one wins; OnIsVesselChanged restores standard with the other
        /// two off.
        /// </summary>
        private bool _isStandard;
        public bool IsStandard
        {
            get => _isStandard;
            set => Set(() => IsStandard, ref _isStandard, value);
        }
        private bool _isSummary;

        public bool IsSummary
        {
            get => _isSummary;
            set => Set(() => IsSummary, ref _isSummary, value);
        }
        private bool _isExcludeAccruals;
        public bool IsExcludeAccruals
        {
            get => _isExcludeAccruals;
            set => Set(() => IsExcludeAccruals, ref _isExcludeAccruals, value);
        }
        #endregion

        #region FleetReportFormat

        /// <summary>
        /// Set true in vessel mode and false when fleet mode starts on the summary type; the print
        /// methods do not read it.
        /// </summary>
        private bool _isSummaryOrVesselWise;
        public bool IsSummaryOrVesselWise
        {
            get => _isSummaryOrVesselWise;
            set => Set(() => IsSummaryOrVesselWise, ref _isSummaryOrVesselWise, value);
        }

        private bool _iReportTypeSummary;
        /// <summary>
        /// Print reads only IsReportTypeVessel; when that flag is false the fleet summary report is
        /// printed, whatever this flag holds.
        /// </summary>
        public bool IsReportTypeSummary
        {
            get => _iReportTypeSummary;
            set
            {
                Set(() => IsReportTypeSummary, ref _iReportTypeSummary, value);
                if (IsReportTypeVessel) IsSummaryOrVesselWise = true;
            }
        }

        private bool _iReportTypeVessel;
        public bool IsReportTypeVessel
        {
            get => _iReportTypeVessel;
            set
            {
                Set(() => IsReportTypeVessel, ref _iReportTypeVessel, value);
                if (IsReportTypeSummary) IsSummaryOrVesselWise = false;
            }
        }
        #endregion

        #region ShowConsolidatedButtons

        private bool _isShowConsolidated;
        public bool IsShowConsolidated
        {
            get => _isShowConsolidated;
            set => Set(() => IsShowConsolidated, ref _isShowConsolidated, value);
        }

        /// <summary>
        /// Shown only when CheckIsParent reports the company as a consolidated parent; fleet mode
        /// hides it.
        /// </summary>
        private bool _isShowConsolidatedVisible;
        public bool IsShowConsolidatedVisible
        {
            get => _isShowConsolidatedVisible;
            set => Set(() => IsShowConsolidatedVisible, ref _isShowConsolidatedVisible, value);
        }

        #endregion

        /// <summary>
        /// Distinct financial years of the loaded company. When the list is empty, the date rules
        /// fall back to the broad 1998-based window and cap the range at one year.
        /// </summary>
        private SpecialisedObservableCollection<AccountingFinancialYearDetail> _financialYearList;
        public SpecialisedObservableCollection<AccountingFinancialYearDetail> FinancialYearList
        {
            get => _financialYearList;
            set => Set(() => FinancialYearList, ref _financialYearList, value);
        }

        private RelayCommand _printCommand;
        /// <summary>
        /// Created on first read and dropped in Cleanup; it has no CanExecute, so Validate inside
        /// Print is the only gate.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        private DateTime? _financialCurrentYearStart = null;


        public VesGeneralledgerCyvofenDialogViewModel() : base("General Ledger Cyvofen", "General Ledger Cyvofen")
        {

        }

        protected override void Initialise()
        {
            // The vessel lookup reports every selection to
            // VesselLookupControl_SelectedItemChanged, which drives the company and date load.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);

            // The fleet control calls InitializeAccountsLookup with the chosen fleet id and
            // searches vessel groups.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, InitializeAccountsLookup,
                new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.GetVesselGroup },
                true, true, false)
            { IgnoreClientChartValidation = true };

            FinancialYearList = new SpecialisedObservableCollection<AccountingFinancialYearDetail>();
            // The field starts false, so this assignment counts as a change and runs
            // OnIsVesselChanged once with the controls just built: dates cleared, standard format
            // selected and IsSummaryOrVesselWise set.
            IsVessel = true;
            IsPDF = true;

            CreateValidationRules();

            // Cleanup removes this handler; until then every queue response from the service
            // reaches ReportCreated.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// Resets everything tied to the previous mode: the other mode's selection, both account
        /// picks, both dates, the format flags and the company id.
        /// </summary>
        private void OnIsVesselChanged()
        {
            // Entering vessel mode clears the picked fleet; leaving it clears the picked vessel.
            if (FleetControl != null)
            {
                if (IsVessel && FleetControl.FleetLookup != null)
                {
                    FleetControl.FleetLookup.SelectedItem = null;
                }
            }

            if (!IsVessel && VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }

            if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
            {
                FromAccountLookup.SelectedItem = null;
            }

            if (ToAccountLookup != null && ToAccountLookup.SelectedItem != null)
            {
                ToAccountLookup.SelectedItem = null;
            }

            // Fleet mode has no company, so it hides the consolidated option and opens the date
            // window from 1990-01-01 to today plus 18 months.
            if (!IsVessel)
            {
                IsShowConsolidatedVisible = false;
                SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                SelectableStartDate = DateTime.Parse("1990-01-01");
            }

            // Null dates skip the period search in the setters, and the date rules then report
            // them as missing.
            FromDate = null;
            ToDate = null;
            IsStandard = true;
            IsSummary = false;
            IsExcludeAccruals = false;
            AccountingCompanyId = null;

            // Vessel mode marks vessel-wise output, and fleet mode starts on the summary report
            // type.
            if (IsVessel)
            {
                IsSummaryOrVesselWise = true;
            }
            else
            {
                IsReportTypeSummary = true;
                IsSummaryOrVesselWise = false;
            }
        }

        /// <summary>
        /// Runs whenever the vessel selection changes, including to nothing. A vessel with a
        /// non-blank company id starts the company load and the consolidated-parent check together.
        /// Otherwise the dialog falls back to the calendar year up to today and drops the company
        /// and both account lookups.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            AccountingCompanyId = selectedVessel?.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;

            // A missing vessel gives an empty name rather than null.
            _vesselName = selectedVessel?.Entity != null ? selectedVessel.Entity.VesselName : string.Empty;

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                // Each task calls AddIsBusy and RemoveIsBusy around its own service call.
                Task.WhenAll(GetAccountingCompanyByIdAsync(AccountingCompanyId), CheckIsParent());
            }

            else
            {
                // With no company id, this only empties the year list.
                SetFinancialYear();

                // For example, on 15 March the range becomes 1 January to 15 March of the current
                // year, and today is also the latest selectable To date.
                FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                SelectableEndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                _accountingCompanyDetails = null;

                if (FromAccountLookup != null)
                {
                    FromAccountLookup.SelectedItem = null;
                }

                if (ToAccountLookup != null)
                {
                    ToAccountLookup.SelectedItem = null;
                }

                // With both set to null, the next company load builds fresh lookups in
                // InitialiseFromAndToAccountLookups.
                FromAccountLookup = null;
                ToAccountLookup = null;
            }
        }

        /// <summary>
        /// Fetches the company under the current cancellation token and swallows a cancellation.
        /// The date, year-list and lookup setup that follows runs only when company details are
        /// present.
        /// </summary>
        private async Task GetAccountingCompanyByIdAsync(string accountingCompanyId)
        {
            AddIsBusy();

            try
            {
                _accountingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accountingCompanyId, GetCurrentCancellationToken());
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_accountingCompanyDetails != null)
            {
                if (_accountingCompanyDetails.CoyFinYearStart.HasValue)
                {
                    _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;
                }
                // Without a company year start, From takes the last known year start, which can be
                // null.
                FromDate = _financialCurrentYearStart;
                if (_accountingCompanyDetails.CoyFinYearEnd.HasValue)
                {
                    ToDate = _accountingCompanyDetails.CoyFinYearEnd.Value;
                }
                else
                {
                    // Without a company year end, To defaults to today.
                    ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                }
                // The window opens in 1998 on the company's year-start month and day, or on 1
                // January when there is no year start; a year starting 1 April gives 1 April 1998.
                SelectableStartDate = new DateTime(1998, _accountingCompanyDetails != null && _accountingCompanyDetails.CoyFinYearStart.HasValue ? _accountingCompanyDetails.CoyFinYearStart.Value.Month : 1, _accountingCompanyDetails != null && _accountingCompanyDetails.CoyFinYearStart.HasValue ? _accountingCompanyDetails.CoyFinYearStart.Value.Day : 1);
                SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                // These overwrite the period that the FromDate and ToDate setters just found, so
                // until the next date edit the whole window counts as the financial period.
                _financialPeriodStart = SelectableStartDate;
                _financialPeriodEnd = SelectableEndDate;
                SetFinancialYear();
                RaiseCommandChanges();
                // The lookups follow the company's chart header; lookups that already exist only
                // get their filter changed.
                InitialiseFromAndToAccountLookups(_accountingCompanyDetails.ChhId);
            }
        }

        /// <summary>
        /// Asks the finance service whether the company is a consolidated parent. A cancelled call
        /// leaves the result false.
        /// </summary>
        private async Task CheckIsParent()
        {
            bool result = false;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(AccountingCompanyId, GetCurrentCancellationToken());
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The option is unticked on every run and shown only for a true result.
            IsShowConsolidated = false;
            IsShowConsolidatedVisible = result;
        }

        /// <summary>
        /// Points both account lookups at one chart. A lookup that exists with a filter only gets
        /// the new chart header and keeps its other filter settings. Otherwise each lookup is
        /// created with posting type cost account, IsPayingAccount false and inactive accounts
        /// included.
        /// </summary>
        private void InitialiseFromAndToAccountLookups(string chartHeaderId)
        {
            if (FromAccountLookup != null && FromAccountLookup.Filter != null)
            {
                FromAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }

            else
            {
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT");
                FromAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.CostAccount),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false,
                };
            }

            if (ToAccountLookup != null && ToAccountLookup.Filter != null)
            {
                ToAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }

            else
            {
                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT");
                ToAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.CostAccount),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false,
                };
            }
        }

        /// <summary>
        /// Stores the From account and clears the To selection, so each From pick needs the To
        /// account chosen again before the range check sees the new pair.
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _fromAccountId = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;

            if (ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }

        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // string.Compare orders text, not numbers. From 5100 and To 4000 gives a positive
            // result and an invalid range; From 900 and To 1000 is also invalid because 9 sorts
            // after 1. With either side unselected the flag is false.
            _invalidAccountRange = FromAccountLookup != null && FromAccountLookup.SelectedItem != null && ToAccountLookup != null && ToAccountLookup.SelectedItem != null ? (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0 ? true : false) : false;

            // A selected item without an entity gives null, which the ToAccountId rule reports as
            // blank when a From account is chosen.
            ToAccountId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountId : null;
        }

        /// <summary>
        /// Fleet callback. For a non-blank fleet id it uses the chart id of the first entry in
        /// VesselChartList, so charts of later vessels do not affect the lookups; an empty list
        /// yields the default chart id.
        /// </summary>
        private void InitializeAccountsLookup(string fleetId)
        {
            if (FleetControl != null && FleetControl.VesselChartList != null)
            {
                if (!string.IsNullOrWhiteSpace(fleetId))
                {
                    var chartId = FleetControl.VesselChartList.Select(x => x.ChartId).FirstOrDefault();
                    InitialiseFromAndToAccountLookups(chartId);
                }
            }
        }

        /// <summary>
        /// Rebuilds the year list from the loaded company. Without a company id or years, the list
        /// stays empty and the date rules switch to their fallback.
        /// </summary>
        private void SetFinancialYear()
        {
            if (FinancialYearList != null && FinancialYearList.Any())
            {
                FinancialYearList.Cleanup();
            }

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && _accountingCompanyDetails != null
                && _accountingCompanyDetails.AccountingFinancialYears != null
                && _accountingCompanyDetails.AccountingFinancialYears.Any())
            {
                // Years are grouped by start date, and the first entry of each group is kept in
                // first-seen order, so two entries that both start on the same 1 April give one
                // row.
                FinancialYearList.AddRange(_accountingCompanyDetails.AccountingFinancialYears
                                                                    .GroupBy(x => x.AfyStartDate)
                                                                    .Select(group => group.FirstOrDefault())
                                                                    .ToList());
            }
        }

        #region Validation

        /// <summary>
        /// Each rule returns a message, or null or an empty string in its passing branches; the
        /// company rule applies only in vessel mode, so fleet mode needs no company.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                return ValidateFromDate();
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                return ValidateToDate();
            });

            // The To account is required only once a From account is chosen, so leaving both empty
            // passes.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                string message = string.Empty;

                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    message = "To account can not be blank.";
                }

                else if (_invalidAccountRange)
                {
                    message = "Sequence of From Account and To Account is invalid.";
                }

                else
                {
                    message = string.Empty;
                }

                return message;
            });
        }

        /// <summary>
        /// Checks From in a fixed order: missing, after To, and then, only with a company loaded,
        /// the financial-period checks. Without a company, any From that is not after To passes.
        /// </summary>
        private string ValidateFromDate()
        {
            if (_fromDate.HasValue)
            {
                if (_toDate.HasValue && _fromDate.Value.Date > _toDate.Value.Date)
                {
                    return "From Date should be less than or equal to To Date.";
                }

                else if (_accountingCompanyDetails != null)
                {
                    // Lifted comparisons are false when either side is null. When To lies after
                    // both the company year start and end, the only remaining rule is that From is
                    // not before the year start, so the range may run into later years.
                    if (_toDate > _accountingCompanyDetails.CoyFinYearStart && _toDate > _accountingCompanyDetails.CoyFinYearEnd)
                    {
                        if (_fromDate.Value.Date < _accountingCompanyDetails.CoyFinYearStart)
                        {
                            return "Selected range is not in financial period.";
                        }

                        return string.Empty;
                    }

                    // Otherwise From must fall on or after both the selectable start and the start
                    // of the period found for the last picked date.
                    if (_fromDate.Value.Date < SelectableStartDate.Date || _fromDate.Value.Date < _financialPeriodStart)
                    {
                        return "Selected range is not in financial period.";
                    }

                    else if (FinancialYearList == null || (FinancialYearList != null && !FinancialYearList.Any()))
                    {
                        // With no financial years loaded, the window is reset to the 1998-based
                        // start and today plus 18 months, and a From inside it caps the range at
                        // one year.
                        SelectableStartDate = new DateTime(1998, _accountingCompanyDetails != null && _accountingCompanyDetails.CoyFinYearStart.HasValue ? _accountingCompanyDetails.CoyFinYearStart.Value.Month : 1, _accountingCompanyDetails != null && _accountingCompanyDetails.CoyFinYearStart.HasValue ? _accountingCompanyDetails.CoyFinYearStart.Value.Day : 1);
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);

                        if (_fromDate.Value >= SelectableStartDate)
                        {
                            // The cap writes the field directly, so the ToDate setter's period
                            // search and command refresh are skipped and only bindings hear of it.
                            // From 15 January with To 1 June of the next year exceeds a year, so
                            // To becomes 15 January of the next year.
                            if (_toDate.HasValue && _fromDate.Value.AddYears(1) < _toDate.Value)
                            {
                                _toDate = _fromDate.Value.AddYears(1);
                                RaisePropertyChanged(() => ToDate);
                            }
                            return string.Empty;
                        }

                        return "Date Out of Range.";

                    }
                    return string.Empty;
                }
            }

            else
            {
                return "From date is missing.";
            }
            // Reached only when From is set, is not after To, and no company is loaded.
            return string.Empty;
        }

        /// <summary>
        /// Checks To in the same order as ValidateFromDate: missing, before From, then the company
        /// period checks, where the one-year cap moves From instead of To.
        /// </summary>
        private string ValidateToDate()
        {
            if (_toDate.HasValue)
            {
                if (_fromDate.HasValue && _toDate.Value.Date < _fromDate.Value.Date)
                {
                    return "To Date should be greater than or equal to From Date.";
                }

                else if (_accountingCompanyDetails != null)
                {
                    if (_toDate > _accountingCompanyDetails.CoyFinYearStart && _toDate > _accountingCompanyDetails.CoyFinYearEnd)
                    {
                        if (_fromDate.HasValue && _fromDate.Value.Date < _accountingCompanyDetails.CoyFinYearStart)
                        {
                            return "Selected range is not in financial period.";
                        }

                        return string.Empty;
                    }

                    // To may not pass the selectable end or the end of the period found for the
                    // last picked date.
                    if (_toDate.Value.Date > SelectableEndDate.Date || _toDate.Value.Date > _financialPeriodEnd)
                    {
                        //Added condition for 29th feb financial year
                        if (DateTime.IsLeapYear(_toDate.Value.Year) == true && _toDate.Value.Year == _financialPeriodEnd.Year && _toDate.Value.Month == 2 && _toDate.Value.Day == 29 && _financialPeriodEnd.Day == 28)
                        {
                            // With a period ending on 28 February of a leap year, a To of 29
                            // February that year passes even though it lies one day past the
                            // period end.
                            return string.Empty;
                        }
                        return "Selected range is not in financial period.";
                    }

                    else if (FinancialYearList == null || (FinancialYearList != null && !FinancialYearList.Any()))
                    {
                        // Unlike ValidateFromDate, this branch leaves the window end unchanged.
                        SelectableStartDate = new DateTime(1998, _accountingCompanyDetails != null && _accountingCompanyDetails.CoyFinYearStart.HasValue ? _accountingCompanyDetails.CoyFinYearStart.Value.Month : 1, _accountingCompanyDetails != null && _accountingCompanyDetails.CoyFinYearStart.HasValue ? _accountingCompanyDetails.CoyFinYearStart.Value.Day : 1);

                        if (_toDate.Value >= SelectableStartDate)
                        {
                            if (_fromDate.HasValue && _toDate.Value.AddYears(-1) > _fromDate.Value)
                            {
                                // To 30 June with From two years earlier moves From to 30 June one
                                // year before To; the field is written directly, so the FromDate
                                // setter logic is skipped.
                                _fromDate = _toDate.Value.AddYears(-1);
                                RaisePropertyChanged(() => FromDate);
                            }

                            return string.Empty;
                        }

                        return "Date Out of Range.";
                    }

                    return string.Empty;
                }
            }
            else
            {
                return "To date is missing.";
            }
            // Reached only when To is set, is not before From, and no company is loaded.
            return string.Empty;
        }

        /// <summary>
        /// Finds the company financial period that holds the picked date and stores it in
        /// _financialPeriodStart and _financialPeriodEnd. It runs only in vessel mode, for years
        /// 1000 to 9999, and only when the company has both a year start and a year end. The search
        /// starts from the company's own year and steps a whole year length back or forward toward
        /// the date.
        /// </summary>
        private void FromOrToDateChanging(DateTime selectedDate)
        {
            if (selectedDate.Year.ToString().Length == 4 && IsVessel && _accountingCompanyDetails != null && _accountingCompanyDetails.CoyFinYearStart != null && _accountingCompanyDetails.CoyFinYearEnd != null)
            {
                selectedDate = selectedDate.Date;
                _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;
                DateTime _financialCurrentYearEnd = _accountingCompanyDetails.CoyFinYearEnd.Value;
                TimeSpan difference = _financialCurrentYearStart.Value.Subtract(_financialCurrentYearEnd);
                // Year length in months is the day gap between start and end divided by 30.436806,
                // rounded up. A year from 1 April to the next 31 March spans 365 days, and 365 /
                // 30.436806 ≈ 11.99, which rounds up to 12.
                int monthsBetween = (int)Math.Ceiling(Math.Abs(difference.TotalDays / 30.436806));

                // When the period ends on the 28th, a picked 29 February is moved to the 28th so
                // it matches a period end; only this local copy changes.
                if (DateTime.IsLeapYear(selectedDate.Year) && selectedDate.Month == 2 && selectedDate.Day == 29 && _financialCurrentYearEnd.Day == 28)
                {
                    selectedDate = selectedDate.AddDays(-1);
                }

                // Each pass either stops on the period that holds the date or shifts both bounds
                // by the year length toward it.
                while (!(_financialCurrentYearStart.Value.Year < 1998 && _financialCurrentYearEnd.Year > DateTime.Now.AddYears(1).Year))
                {
                    if (selectedDate >= _financialCurrentYearStart && selectedDate <= _financialCurrentYearEnd)
                    {
                        _financialPeriodStart = _financialCurrentYearStart.Value; _financialPeriodEnd = _financialCurrentYearEnd;
                        break;
                    }
                    if (selectedDate < _financialCurrentYearStart)
                    {
                        DateTime previousStart = _financialCurrentYearStart.Value;
                        // With a year of 1 April to 31 March and a picked date in May two years
                        // before the company year, two backward shifts reach the year that holds
                        // it.
                        _financialCurrentYearStart = _financialCurrentYearStart.Value.AddMonths(-monthsBetween);
                        _financialCurrentYearEnd = _financialCurrentYearEnd.AddMonths(-monthsBetween);

                        // When the shifted end falls in February of a leap year and the picked day
                        // is the 29th, the end moves one day later, from the 28th to the 29th.
                        if (DateTime.IsLeapYear(_financialCurrentYearEnd.Year) && _financialCurrentYearEnd.Month == 2 && selectedDate.Day == 29)
                        {
                            _financialCurrentYearEnd = _financialCurrentYearEnd.AddDays(1);
                        }

                        // A day left between the shifted period and the previous one belongs to
                        // the shifted period.
                        if (selectedDate > _financialCurrentYearEnd)
                        {
                            _financialCurrentYearEnd = previousStart.AddDays(-1);
                        }
                    }

                    else if (selectedDate > _financialCurrentYearEnd)
                    {
                        DateTime previousEnd = _financialCurrentYearEnd;
                        _financialCurrentYearStart = _financialCurrentYearStart.Value.AddMonths(monthsBetween);
                        _financialCurrentYearEnd = _financialCurrentYearEnd.AddMonths(monthsBetween);

                        // A day left between the previous period and the shifted one belongs to
                        // the shifted period.
                        if (selectedDate < _financialCurrentYearStart)
                        {
                            _financialCurrentYearStart = previousEnd.AddDays(1);
                        }
                    }
                }

                // After the search, a To date past both company year bounds resets the year start
                // to the company's own start, so @FinancialYearStartDate then carries that start
                // rather than the shifted one.
                if (_toDate != null && _toDate > _accountingCompanyDetails.CoyFinYearStart && _toDate > _accountingCompanyDetails.CoyFinYearEnd)
                {
                    _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart;
                }
            }
        }

        #endregion

        /// <summary>
        /// Handler behind PrintCommand; nothing runs unless Validate passes. Vessel mode chooses a
        /// report by the format flags, and fleet mode chooses by IsReportTypeVessel.
        /// </summary>
        private async void Print()
        {
            if (Validate())
            {
                if (IsVessel)
                {
                    PrintVesselReportAsync();
                }

                else
                {
                    if (IsReportTypeVessel)
                    {
                        await PrintFleetVesselWiseReportAsync();
                    }

                    else
                    {
                        await PrintFleetReportSummaryAsync();
                    }
                }
            }
        }

        #region Vessel Report Print

        /// <summary>
        /// Chooses the vessel report by format: exclude accruals first, then standard, then
        /// summary; with none set, nothing is printed.
        /// </summary>
        public void PrintVesselReportAsync()
        {
            if (IsExcludeAccruals)
            {
                PrintExcludeAccrualsReportAsync();
            }

            else if (IsStandard)
            {
                PrintStandardReportAsync();
            }

            else if (IsSummary)
            {
                PrintSummaryReportAsync();
            }
        }

        /// <summary>
        /// Replaces the current cancellation token, fetches the standard ledger definition (the
        /// Excel or non-Excel name), fills its parameters and queues it. A cancelled or empty fetch
        /// ends in the No details found alert. The busy state drops after the fetch and rises again
        /// for the queue call.
        /// </summary>
        private async Task PrintStandardReportAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExcelGeneralLedger), token);
                }

                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedger), token);
                }
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // Excel wins over PDF, and Word is used when neither is set.
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.EXCELOPENXML : IsPDF ? ReportExportTypes.PDF : ReportExportTypes.WORDOPENXML;

                // Only @CoyId needs an exact match. Other names are matched by substring in this
                // order, so the first test a name contains decides its value, and parameters that
                // match no test keep the value they came with.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@CoyId"))
                    {
                        p.ValueToSet = new List<object> { _accountingCompanyDetails.CoyId };
                    }

                    else if (p.ParameterName.Contains("@FromDate"))
                    {
                        // Dates go out as midnight with an unspecified kind, so they carry no time
                        // of day and no local or UTC marker.
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@ToDate"))
                    {
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@FinancialYearStartDate"))
                    {
                        // Uses the year start left by the company load or by the period search.
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(_financialCurrentYearStart.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@AccountIdFrom"))
                    {
                        p.ValueToSet = new List<object> { _fromAccountId };
                    }

                    else if (p.ParameterName.Contains("@AccountIdTo"))
                    {
                        p.ValueToSet = new List<object> { _toAccountId };
                    }

                    else if (p.ParameterName.Contains("VesselName"))
                    {
                        p.ValueToSet = new List<object> { _vesselName };
                    }

                    else if (p.ParameterName.Contains("BaseCurrency"))
                    {
                        // A missing company or a blank currency is sent as an empty string.
                        p.ValueToSet = new List<object> { _accountingCompanyDetails == null || string.IsNullOrWhiteSpace(_accountingCompanyDetails.CoyCurr) ? "" : _accountingCompanyDetails.CoyCurr };
                    }

                    else if (p.ParameterName.Contains("@IsShowConsolidated"))
                    {
                        p.ValueToSet = new List<object> { IsShowConsolidated };
                    }
                }

                AddIsBusy();

                try
                {
                    // The returned id is kept so ReportCreated can match the finished file; a
                    // blank id produces the error alert.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }

                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Follows the same flow as the standard report but with the summary definitions. It adds
        /// CoyName and sends no financial-year start, vessel name or currency.
        /// </summary>
        private async Task PrintSummaryReportAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExcelGeneralLedgerSummary), token);
                }

                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerSummary), token);
                }
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.EXCELOPENXML : IsPDF ? ReportExportTypes.PDF : ReportExportTypes.WORDOPENXML;

                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@CoyId"))
                    {
                        p.ValueToSet = new List<object> { _accountingCompanyDetails.CoyId };
                    }

                    else if (p.ParameterName.Contains("@FromDate"))
                    {
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@ToDate"))
                    {
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@AccountIdFrom"))
                    {
                        p.ValueToSet = new List<object> { _fromAccountId };
                    }

                    else if (p.ParameterName.Contains("@AccountIdTo"))
                    {
                        p.ValueToSet = new List<object> { _toAccountId };
                    }

                    else if (p.ParameterName.Contains("@IsShowConsolidated"))
                    {
                        p.ValueToSet = new List<object> { IsShowConsolidated };
                    }
                    else if (p.ParameterName.Contains("CoyName"))
                    {
                        // CoyName takes WelnerenVesselName from the first vessel management entry,
                        // or null when the company has none.
                        p.ValueToSet = new List<object> { _accountingCompanyDetails != null && _accountingCompanyDetails.VesselManagementDetail != null && _accountingCompanyDetails.VesselManagementDetail.Any() ? _accountingCompanyDetails.VesselManagementDetail.FirstOrDefault().WelnerenVesselName : null };
                    }
                }

                AddIsBusy();

                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }

                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }
        #endregion

        #region Fleet Report Print

        /// <summary>
        /// Fleet vessel-wise printing. Excel output builds a request and sends it to a dedicated
        /// endpoint, then alerts on the returned id. Other formats go to the exclude-accruals or
        /// plain vessel-wise definition path. This path reuses the current cancellation token
        /// instead of replacing it.
        /// </summary>
        private async Task PrintFleetVesselWiseReportAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            CancellationToken token = GetCurrentCancellationToken();

            try
            {
                if (IsExcel)
                {
                    VessGLNSFleetVesselWiseReportRequest request = new VessGLNSFleetVesselWiseReportRequest()
                    {
                        FleetId = FleetControl.FleetId,
                        FromDate = DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified),
                        ToDate = DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified),
                        FromAccount = !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : null,
                        ToAccount = !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : null,
                        FinancialCurrentYearStart = _financialCurrentYearStart.HasValue ? DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) : DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified),
                        VesselName = _vesselName,
                        CoyCurr = _accountingCompanyDetails == null || string.IsNullOrWhiteSpace(_accountingCompanyDetails.CoyCurr) ? null : _accountingCompanyDetails.CoyCurr
                    };

                    // Fills VesselReportName from the format flags before the request is sent.
                    GetReportNameForFleetVesselWisReport(ref request);

                    _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.GenerateVesGLNSFleetVesselWiseReport(request, GetCurrentCancellationToken());

                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }

                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                    }
                }

                else
                {
                    // Non-Excel output is passed on to a definition-based path chosen only by the
                    // exclude-accruals flag.
                    if (IsExcludeAccruals)
                    {
                        PrintFleetVesWiseExcludeAccrualsReportAsync();
                    }

                    else
                    {
                        PrintFleetVesWiseReportAsync();
                    }
                }

                if (reportRequest == null && _reportRequestId == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets the per-vessel report name using the same order as PrintVesselReportAsync: exclude
        /// accruals, standard, summary. With none set, the name is not assigned.
        /// </summary>
        private void GetReportNameForFleetVesselWisReport(ref VessGLNSFleetVesselWiseReportRequest request)
        {
            if (IsExcludeAccruals)
            {
                request.VesselReportName = EnumsHelper.GetKeyValue(ReportMaster.ExcelGeneralLedgerExcludingAccrualsVessel);
            }

            else if (IsStandard)
            {
                request.VesselReportName = EnumsHelper.GetKeyValue(ReportMaster.ExcelGeneralLedger);
            }

            else if (IsSummary)
            {
                request.VesselReportName = EnumsHelper.GetKeyValue(ReportMaster.ExcelGeneralLedgerSummary);
            }
        }

        private async Task PrintExcludeAccrualsReportAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExcelGeneralLedgerExcludingAccrualsVessel), token);
                }

                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerExcludingAccrualsVessel), token);
                }
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.EXCELOPENXML : IsPDF ? ReportExportTypes.PDF : ReportExportTypes.WORDOPENXML;

                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@CoyId"))
                    {
                        p.ValueToSet = new List<object> {  _accountingCompanyDetails.CoyId };
                    }

                    else if (p.ParameterName.Equals("@FleetId"))
                    {
                        p.ValueToSet = new List<object> { FleetControl.FleetId };
                    }

                    else if (p.ParameterName.Contains("@FromDate"))
                    {
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@ToDate"))
                    {
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@AccountIdFrom"))
                    {
                        p.ValueToSet = new List<object> { _fromAccountId };
                    }

                    else if (p.ParameterName.Contains("@AccountIdTo"))
                    {
                        p.ValueToSet = new List<object> { _toAccountId };
                    }

                    else if (p.ParameterName.Contains("@IsShowConsolidated"))
                    {
                        p.ValueToSet = new List<object> { IsShowConsolidated };
                    }
                }

                AddIsBusy();

                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }

                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Fleet summary report. The fetch, the parameter fill and the queue call share one try
        /// block, so the busy state covers the whole run and a cancellation at any step ends it
        /// without an alert. No company, consolidated or year-start values are sent.
        /// </summary>
        private async Task PrintFleetReportSummaryAsync()
        {
            ReportLight reportRequest;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExcelGeneralLedgerSummaryFleet), token);
                }

                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerSummaryFleet), token);
                }

                if (reportRequest != null)
                {
                    // This path tests PDF before Excel; Word is used when neither is set.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.EXCELOPENXML : ReportExportTypes.WORDOPENXML;

                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Equals("@FleetId"))
                        {
                            p.ValueToSet = new List<object> { FleetControl.FleetId };
                        }

                        else if (p.ParameterName.Contains("@FromDate"))
                        {
                            p.ValueToSet = new List<object> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                        }

                        else if (p.ParameterName.Contains("@ToDate"))
                        {
                            p.ValueToSet = new List<object> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                        }

                        else if (p.ParameterName.Contains("@AccountIdFrom"))
                        {
                            p.ValueToSet = new List<object> { _fromAccountId };
                        }

                        else if (p.ParameterName.Contains("@AccountIdTo"))
                        {
                            p.ValueToSet = new List<object> { _toAccountId };
                        }
                    }

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }

                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fleet vessel-wise exclude-accruals report. It always fetches the Excel-named fleet
        /// definition, then picks the export format from the flags in the same way as the vessel
        /// paths.
        /// </summary>
        private async Task PrintFleetVesWiseExcludeAccrualsReportAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExcelGeneralLedgerExcludingAccrualsFleet), token);
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.EXCELOPENXML : IsPDF ? ReportExportTypes.PDF : ReportExportTypes.WORDOPENXML;

                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@CoyId"))
                    {
                        // No single company applies to a fleet, so @CoyId is sent as null and
                        // @IsShowConsolidated as false.
                        p.ValueToSet = new List<object> { null };
                    }

                    else if (p.ParameterName.Equals("@FleetId"))
                    {
                        p.ValueToSet = new List<object> { FleetControl.FleetId };
                    }

                    else if (p.ParameterName.Contains("@FromDate"))
                    {
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@ToDate"))
                    {
                        p.ValueToSet = new List<object> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    else if (p.ParameterName.Contains("@AccountIdFrom"))
                    {
                        p.ValueToSet = new List<object> { _fromAccountId };
                    }

                    else if (p.ParameterName.Contains("@AccountIdTo"))
                    {
                        p.ValueToSet = new List<object> { _toAccountId };
                    }

                    else if (p.ParameterName.Contains("@IsShowConsolidated"))
                    {
                        p.ValueToSet = new List<object> { false };
                    }
                }

                AddIsBusy();

                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }

                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Fleet vessel-wise report for non-Excel output, built from the fleet summary definition
        /// with the same parameters as PrintFleetReportSummaryAsync.
        /// </summary>
        private async Task PrintFleetVesWiseReportAsync()
        {
            ReportLight reportRequest;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerSummaryFleet), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.EXCELOPENXML : ReportExportTypes.WORDOPENXML;

                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Equals("@FleetId"))
                        {
                            p.ValueToSet = new List<object> { FleetControl.FleetId };
                        }

                        else if (p.ParameterName.Contains("@FromDate"))
                        {
                            p.ValueToSet = new List<object> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                        }

                        else if (p.ParameterName.Contains("@ToDate"))
                        {
                            p.ValueToSet = new List<object> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                        }

                        else if (p.ParameterName.Contains("@AccountIdFrom"))
                        {
                            p.ValueToSet = new List<object> { _fromAccountId };
                        }

                        else if (p.ParameterName.Contains("@AccountIdTo"))
                        {
                            p.ValueToSet = new List<object> { _toAccountId };
                        }
                    }

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }

                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        /// <summary>
        /// Shared alert for the queue result: a blank or whitespace id means the request failed,
        /// and any other id means it was queued.
        /// </summary>
        private void ReportRequestAlert(string reportRequestId)
        {
            if (string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }

            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
            }
        }

        #region Report Created Notification

        /// <summary>
        /// Receives every queue response from the notification service and acts only on the one
        /// whose id equals the latest request. An existing file is passed to Process.Start and
        /// followed by a success alert. A missing file with IsSuccess false gives a failure alert,
        /// and a missing file with IsSuccess true shows nothing.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report generated successfully.");
                }

                else if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
        }
        #endregion

        /// <summary>
        /// Cleans up each child control and the year list, clears the fields, drops the command and
        /// unsubscribes ReportCreated before the base cleanup. Fields are cleared directly, so no
        /// property-change notifications are raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }

            if (_toAccountLookup != null)
            {
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }

            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }

            if (_accountingCompanyDetails != null)
            {
                _accountingCompanyDetails = null;
            }

            if (_financialYearList != null)
            {
                _financialYearList.Cleanup();
                _financialYearList = null;
            }

            _printCommand = null;

            // Pairs with the subscription made in Initialise.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
