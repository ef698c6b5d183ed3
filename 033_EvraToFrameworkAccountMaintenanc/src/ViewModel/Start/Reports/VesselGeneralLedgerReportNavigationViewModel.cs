/*
 * Collects the options for a general-ledger report on one vessel or on a fleet, then sends the
 * matching report request to the reporting services. Choosing a vessel loads its accounting
 * company. The company sets the dates, the financial-year list, a moving financial-period window
 * and the chart used by the from/to account lookups; in fleet mode the fleet control supplies the
 * chart instead. Many boolean setters switch other options on, off, visible or enabled, so one
 * change can run several other setters in turn. The print command validates first, then picks one
 * print method from the report kind, the output format and the include/exclude flags. Each method
 * fetches a report template, fills its parameters by name and queues it; results are shown through
 * dialogs, a messenger message or the notification-service event that is subscribed in Initialise
 * and removed in Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.View.Start.Reports;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Holds the report options as bindable properties, raised through MVVM Light's Set and
    /// RaisePropertyChanged. Each service call runs under a busy mark and a cancellation token, and
    /// creating a new current token first releases the earlier one.
    /// </summary>
    public class VesselGeneralLedgerReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Updated only when a To account is picked. It is true when the From lookup's account id
        /// sorts after the To lookup's id under string.Compare. The ToAccountId validation rule
        /// reads it, so it must be updated before ToAccountId is assigned.
        /// </summary>
        private bool _invalidAccountRange;
        /// <summary>
        /// Account id stored by the From lookup callback, or null when the selection is cleared or
        /// has no id. Most report methods send it as the lower account bound, or an empty string
        /// when it is blank.
        /// </summary>
        private string _fromAccountId;
        /// <summary>
        /// Id returned by the shared report-request service for the last template-based report.
        /// ReportRequestAlert treats a blank id as a failed request.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// True while no specific financial year is chosen and company details are loaded, as set
        /// by SelectedFinancialYear. Only then does FromOrToDateChanging move the financial-period
        /// window, and only then do the date validators also check the dates against that window.
        /// </summary>
        private bool _clearFinancialPeriod;
        /// <summary>
        /// Start and end of the financial-period window that holds the last From or To date.
        /// Choosing or clearing a year first sets them to the selectable range.
        /// </summary>
        private DateTime _financialPeriodStart;
        private DateTime _financialPeriodEnd;
        /// <summary>
        /// Financial-year start sent as the year-start report parameter. It comes from the chosen
        /// year, from the company, or from the window search in FromOrToDateChanging.
        /// OnIsVesselChanged resets it to null.
        /// </summary>
        private DateTime? _financialCurrentYearStart = null;
        /// <summary>
        /// Set by GetChartAccountList when the search had no chart header or no result list. The
        /// account-search validation rule reports an invalid code only when this is set and
        /// Standard is chosen.
        /// </summary>
        private bool _noSuggestionFoundFlag;
        private string _vesselName;
        /// <summary>
        /// Header details fetched for the current To date. The BC1 detail reports and the fleet
        /// vessel-wise request take their generated-by and generated-on values from it. When it is
        /// null they use an empty name and the current time.
        /// </summary>
        private RunningCostRecalReportHeaderDetails _header;
        /// <summary>
        /// Id returned for the fleet vessel-wise Excel request. ReportCreated compares each queue
        /// response against it to decide whether to open the finished file.
        /// </summary>
        private string _reportRequestFleetVesWiseId;
        /// <summary>
        /// Backing field for IsVessel: true for a single-vessel report, false for a fleet report.
        /// The date window, the validators and the visibility checks all read it.
        /// </summary>
        private bool _isVessel;
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        private FleetVesselsListControlViewModel _fleetControl;
        private string _toAccountId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _excludeIntermediateAccruals;
        private bool _isStandard;
        private bool _isSummary;
        private bool _canEnableShowCurrencyTotal;
        private bool _isBC1;
        private bool _isBC1Summary;
        private bool _isIncludeAllAccounts;
        private bool _isBc1SummaryVesselWise;
        private bool _isShowCurrencyTotals;
        private bool _isCommentAndBudgetEnable;
        private bool _isAuxEnable;
        private bool _isExcludeAccruals;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private bool _isSummaryOrVesselWise;
        private bool _iReportTypeSummary;
        private bool _iReportTypeVessel;
        private AccCompanyDetail _accountingCompanyDetails;
        private DateTime _selectableStartDate;
        private DateTime _selectableEndDate;
        private AccountingFinancialYearDetail _selectedFinancialYear;
        private SpecialisedObservableCollection<ChartAccountDetailResponseViewModel> _accountCodeList;
        private SpecialisedObservableCollection<AccountingFinancialYearDetail> _financialYearList;
        private SpecialisedObservableCollection<ChartAccountDetailResponseViewModel> _selectedAccountCodeList;
        private string _accountCodeSearchText;
        private bool _isGeneralLedgerExtractOwner;
        private bool _isBudgetedOrUnBudgeted;
        private bool _isIncludeComments;
        private bool _isIncludeAux;
        private bool _isExcAccrOrBUBAndComment;
        private bool _isExcludeAccrualsVisible;
        private bool _isMonthlyBudgetVisible;
        /// <summary>
        /// IsMonthlyBudgetChecked holds the user's monthly-budget choice, while IsMonthlyBudget is
        /// the value the reports send. The BC1 print paths set IsMonthlyBudget to true only after
        /// the accounts service confirms that a distribution exists.
        /// </summary>
        private bool _isMonthlyBudget;
        private bool _isMonthlyBudgetChecked;
        private bool _checkMonthlyDistribution;
        private bool _checkVesselName;

        private bool _isReportTypeBC1;
        private bool _isReportTypeBC1Summary;
        /// <summary>
        /// Copied from the first extra-info record of the loaded company, or false when there is
        /// none. It stays null until a company loads. Only the value true lets
        /// CheckMonthlyBudgetVisibility show the monthly-budget option.
        /// </summary>
        private bool? _includeMonthlyDistrReport = null;

        private bool _isShowRunningCostComments;
        private bool _isVisibleRunningCostComments;
        private bool _isShowGlDescription;
        private bool _isVisibleShowGlDescription;

        /// <summary>
        /// Switches between a single-vessel report and a fleet report. A real change resets almost
        /// every option through OnIsVesselChanged. IsSummary is raised again so the view re-reads
        /// it. Leaving vessel mode hides and clears the monthly budget, which
        /// CheckMonthlyBudgetVisibility offers only in vessel mode.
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
                    if (!value)
                    {
                        IsMonthlyBudgetVisible = false;
                        IsMonthlyBudget = false;
                    }
                }
            }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }


        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get => _fromAccountLookup;
            set => Set(() => FromAccountLookup, ref _fromAccountLookup, value);
        }

        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get => _toAccountLookup;
            set => Set(() => ToAccountLookup, ref _toAccountLookup, value);
        }

        public FleetVesselsListControlViewModel FleetControl
        {
            get => _fleetControl;
            set => Set(() => FleetControl, ref _fleetControl, value);
        }

        public string ToAccountId
        {
            get => _toAccountId;
            set => Set(() => ToAccountId, ref _toAccountId, value);
        }

        /// <summary>
        /// A non-null date runs FromOrToDateChanging, which moves the financial-period window
        /// around it. Commands are re-evaluated even when the value did not change.
        /// SelectedFinancialYear and the validators write _fromDate directly, so these side effects
        /// do not run for their changes.
        /// </summary>
        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                Set(() => FromDate, ref _fromDate, value);

                if (value != null && value.HasValue)
                    FromOrToDateChanging((DateTime)value);

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Besides moving the financial-period window, a non-null To date starts a fetch of the
        /// report header for that date. Nothing waits for that fetch, so _header can still hold the
        /// earlier header if printing starts at once.
        /// </summary>
        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                Set(() => ToDate, ref _toDate, value);

                if (value != null && value.HasValue)
                {
                    FromOrToDateChanging((DateTime)value);
                    GetReportHeaderForToDate();
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Intermediate-accrual exclusion and the auxiliary option exclude each other. Turning this
        /// on clears and disables the auxiliary option. Turning it off enables the auxiliary option
        /// again but does not re-check it.
        /// </summary>
        public bool ExcludeIntermediateAccruals
        {
            get => _excludeIntermediateAccruals;
            set
            {
                if (Set(() => ExcludeIntermediateAccruals, ref _excludeIntermediateAccruals, value))
                {
                    if (value)
                    {
                        IsIncludeAux = false;
                        IsAuxEnable = false;
                    }
                    else
                    {
                        IsAuxEnable = true;
                    }
                }
            }
        }

        /// <summary>
        /// On a real change the currency-total option is first disabled, then enabled only when BC1
        /// is set and Standard was turned off. Leaving Standard also clears intermediate-accrual
        /// exclusion. The monthly-budget check at the end also turns the auxiliary option off.
        /// </summary>
        public bool IsStandard
        {
            get => _isStandard;
            set
            {
                if (Set(() => IsStandard, ref _isStandard, value))
                {
                    CanEnableShowCurrencyTotal = false;

                    if (IsBC1 && !value) CanEnableShowCurrencyTotal = true;
                    if (!_isStandard) ExcludeIntermediateAccruals = false;
                    CheckMonthlyBudgetVisibility();
                }
            }
        }

        /// <summary>
        /// Currency totals can be enabled only when neither Summary nor Standard is set; when they
        /// cannot, any chosen currency total is cleared. For example, Summary off with Standard on
        /// leaves the option disabled and unchecked, while both off enables it.
        /// </summary>
        public bool IsSummary
        {
            get => _isSummary;
            set
            {
                if (Set(() => IsSummary, ref _isSummary, value))
                {
                    CanEnableShowCurrencyTotal = (!_isSummary && !IsStandard) ? true : false;
                    if (!CanEnableShowCurrencyTotal) IsShowCurrencyTotals = false;
                    CheckMonthlyBudgetVisibility();
                }
            }
        }

        public bool CanEnableShowCurrencyTotal
        {
            get => _canEnableShowCurrencyTotal;
            set => Set(() => CanEnableShowCurrencyTotal, ref _canEnableShowCurrencyTotal, value);
        }

        /// <summary>
        /// BC1 and BC1 summary both affect whether the monthly-budget option shows, so each real
        /// change runs that check again. The check also turns the auxiliary option off.
        /// </summary>
        public bool IsBC1
        {
            get => _isBC1;
            set
            {
                if (Set(() => IsBC1, ref _isBC1, value))
                {
                    CheckMonthlyBudgetVisibility();
                }
            }
        }

        public bool IsBC1Summary
        {
            get => _isBC1Summary;
            set
            {
                if (Set(() => IsBC1Summary, ref _isBC1Summary, value))
                {
                    CheckMonthlyBudgetVisibility();
                }
            }
        }

        public bool IsIncludeAllAccounts
        {
            get => _isIncludeAllAccounts;
            set => Set(() => IsIncludeAllAccounts, ref _isIncludeAllAccounts, value);
        }

        /// <summary>
        /// This setter runs its side effects even when the value did not change. It turns
        /// IsSummaryOrVesselWise on only while the vessel-wise fleet type is set, and it checks the
        /// GL-description option again.
        /// </summary>
        public bool IsBc1SummaryVesselWise
        {
            get => _isBc1SummaryVesselWise;
            set
            {
                Set(() => IsBc1SummaryVesselWise, ref _isBc1SummaryVesselWise, value);
                if (IsReportTypeVessel) IsSummaryOrVesselWise = true;
                ShowAndHideGlDescription();
            }
        }

        public bool IsShowCurrencyTotals
        {
            get => _isShowCurrencyTotals;
            set => Set(() => IsShowCurrencyTotals, ref _isShowCurrencyTotals, value);
        }

        public bool IsCommentAndBudgetEnable
        {
            get => _isCommentAndBudgetEnable;
            set => Set(() => IsCommentAndBudgetEnable, ref _isCommentAndBudgetEnable, value);
        }

        public bool IsAuxEnable
        {
            get => _isAuxEnable;
            set => Set(() => IsAuxEnable, ref _isAuxEnable, value);
        }

        /// <summary>
        /// Excluding accruals rules out comments, budget and auxiliary values. The block after the
        /// change check runs on every assignment, so setting false again still re-enables the
        /// comment/budget and auxiliary options. If the auxiliary option is on when this turns off,
        /// comment/budget stays disabled and the exclude-accruals flag is shown.
        /// </summary>
        public bool IsExcludeAccruals
        {
            get => _isExcludeAccruals;
            set
            {
                if (Set(() => IsExcludeAccruals, ref _isExcludeAccruals, value))
                {
                    IsExcAccrOrBUBAndComment = value;
                }

                if (value)
                {
                    IsCommentAndBudgetEnable = false;
                    IsAuxEnable = false;
                    IsIncludeAux = false;
                    IsExcludeAccrualsVisible = false;
                }
                else
                {
                    IsCommentAndBudgetEnable = true;
                    IsExcludeAccrualsVisible = false;
                    IsAuxEnable = true;

                    if (IsIncludeAux)
                    {
                        IsCommentAndBudgetEnable = false;
                        IsExcludeAccrualsVisible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when PDF turns on and also when it turns off, so moving between any two formats
        /// clears comments and budgeted/unbudgeted. The vessel budget-and-comment print path looks
        /// up only an Excel template. The monthly-budget check runs afterwards.
        /// </summary>
        public bool IsPDF
        {
            get => _isPDF;
            set
            {
                if (Set(() => IsPDF, ref _isPDF, value))
                {
                    if (_isIncludeComments || _isBudgetedOrUnBudgeted)
                    {
                        IsIncludeComments = false;
                        IsBudgetedOrUnBudgeted = false;
                    }

                    CheckMonthlyBudgetVisibility();
                }
            }
        }

        /// <summary>
        /// A format change can show or hide the monthly-budget option. In fleet mode it can also
        /// show or hide the GL-description option, which needs Excel.
        /// </summary>
        public bool IsExcel
        {
            get => _isExcel;
            set
            {
                if (Set(() => IsExcel, ref _isExcel, value))
                {
                    CheckMonthlyBudgetVisibility();
                    ShowAndHideGlDescription();
                }
            }
        }

        /// <summary>
        /// Clears comments and budget in the same way as IsPDF. Word output also always hides the
        /// monthly-budget option in CheckMonthlyBudgetVisibility.
        /// </summary>
        public bool IsWord
        {
            get => _isWord;
            set
            {
                if (Set(() => IsWord, ref _isWord, value))
                {
                    if (_isIncludeComments || _isBudgetedOrUnBudgeted)
                    {
                        IsIncludeComments = false;
                        IsBudgetedOrUnBudgeted = false;
                    }

                    CheckMonthlyBudgetVisibility();
                }
            }
        }

        public bool IsSummaryOrVesselWise
        {
            get => _isSummaryOrVesselWise;
            set => Set(() => IsSummaryOrVesselWise, ref _isSummaryOrVesselWise, value);
        }

        /// <summary>
        /// Runs its side effects even when the value did not change. It checks the GL-description
        /// option again, which is visible only for the fleet Summary or BC1 Summary types with
        /// Excel.
        /// </summary>
        public bool IsReportTypeSummary
        {
            get => _iReportTypeSummary;
            set
            {
                Set(() => IsReportTypeSummary, ref _iReportTypeSummary, value);
                if (IsReportTypeVessel) IsSummaryOrVesselWise = true;
                ShowAndHideGlDescription();
            }
        }

        /// <summary>
        /// The fleet report-type flags share IsSummaryOrVesselWise. This setter turns it off while
        /// any other type flag is still true; the other type setters turn it on while this flag is
        /// true. The final value therefore depends on which setter runs last when the selection
        /// moves from one type to another.
        /// </summary>
        public bool IsReportTypeVessel
        {
            get => _iReportTypeVessel;
            set
            {
                Set(() => IsReportTypeVessel, ref _iReportTypeVessel, value);
                if (IsReportTypeSummary || IsReportTypeBC1 || IsReportTypeBC1Summary || IsBc1SummaryVesselWise) IsSummaryOrVesselWise = false;

                ShowAndHideGlDescription();
            }
        }

        public DateTime SelectableStartDate
        {
            get => _selectableStartDate;
            set => Set(() => SelectableStartDate, ref _selectableStartDate, value);
        }

        public DateTime SelectableEndDate
        {
            get => _selectableEndDate;
            set => Set(() => SelectableEndDate, ref _selectableEndDate, value);
        }

        /// <summary>
        /// Writes _fromDate and _toDate directly instead of through FromDate and ToDate. Choosing a
        /// year therefore neither moves the financial-period window nor fetches a header; the
        /// raises at the end inform the view. A chosen year limits the selectable range to that
        /// year and turns the window off. Null with a loaded company resets the dates to the
        /// company year and turns the window on. Null without a company changes only the
        /// notifications.
        /// </summary>
        public AccountingFinancialYearDetail SelectedFinancialYear
        {
            get => _selectedFinancialYear;
            set
            {
                Set(() => SelectedFinancialYear, ref _selectedFinancialYear, value);
                if (value != null)
                {
                    _fromDate = value.AfyStartDate;
                    _toDate = value.AfyEndDate;
                    SelectableStartDate = value.AfyStartDate;
                    SelectableEndDate = value.AfyEndDate;
                    _financialCurrentYearStart = value.AfyStartDate;
                    _clearFinancialPeriod = false;
                    _financialPeriodStart = SelectableStartDate;
                    _financialPeriodEnd = SelectableEndDate;
                }
                else
                {
                    if (_accountingCompanyDetails != null)
                    {
                        _fromDate = _accountingCompanyDetails.CoyFinYearStart;
                        _toDate = _accountingCompanyDetails.CoyFinYearEnd;
                        // The selectable start is the company's year-start month and day in 1998,
                        // or 1 January 1998 when there is no start. For a company year starting 1
                        // Apr, the range runs from 1 Apr 1998 to 18 months after today.
                        SelectableStartDate = new DateTime(1998, _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                        _clearFinancialPeriod = true;
                        _financialPeriodStart = SelectableStartDate;
                        _financialPeriodEnd = SelectableEndDate;
                        _fromDate = _accountingCompanyDetails.CoyFinYearStart;
                        _toDate = _accountingCompanyDetails.CoyFinYearEnd;

                        // With null, Set raises nothing when the value was already null, so these
                        // raises still refresh the view after the range changes.
                        RaisePropertyChanged(() => SelectedFinancialYear);
                        RaisePropertyChanged(() => SelectableStartDate);
                        RaisePropertyChanged(() => SelectableEndDate);
                    }
                }

                RaisePropertyChanged(() => FromDate);
                RaisePropertyChanged(() => ToDate);
                RaiseCommandChanges();
            }
        }

        public SpecialisedObservableCollection<ChartAccountDetailResponseViewModel> AccountCodeList
        {
            get => _accountCodeList;
            set => Set(() => AccountCodeList, ref _accountCodeList, value);
        }

        public SpecialisedObservableCollection<AccountingFinancialYearDetail> FinancialYearList
        {
            get => _financialYearList;
            set => Set(() => FinancialYearList, ref _financialYearList, value);
        }

        public SpecialisedObservableCollection<ChartAccountDetailResponseViewModel> SelectedAccountCodeList
        {
            get => _selectedAccountCodeList;
            set => Set(() => SelectedAccountCodeList, ref _selectedAccountCodeList, value);
        }

        /// <summary>
        /// The account search box takes more accounts only while fewer than 100 are selected.
        /// </summary>
        public bool RadAutoAccountListIsEnabled => CanGetChartAccountList();

        /// <summary>
        /// Each new text first drops the previous suggestions and the no-suggestion flag, then
        /// stores the value. The setter raises no change itself; GetChartAccountList raises it when
        /// the search finishes. With 100 accounts already selected an error is shown and no search
        /// starts.
        /// </summary>
        public string AccountCodeSearchText
        {
            get => _accountCodeSearchText;
            set
            {
                CleanupAccountCode();
                _noSuggestionFoundFlag = false;
                _accountCodeSearchText = value;

                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (CanGetChartAccountList())
                    {
                        // Task.WhenAll over one task returns that task, and nothing waits for it,
                        // so the setter returns before the search finishes.
                        Task.WhenAll(GetChartAccountList());
                    }
                    else
                        VMService.DialogService.AlertOnUI(MessageType.Error, $"Only {100} accounts are selectable.");
                }
            }
        }

        /// <summary>
        /// The owner-extract layout and the auxiliary option exclude each other, in the same way as
        /// intermediate-accrual exclusion. In the Standard print path this flag picks the
        /// owner-extract templates over the regular ones.
        /// </summary>
        public bool IsGeneralLedgerExtractOwner
        {
            get => _isGeneralLedgerExtractOwner;
            set
            {
                if (Set(() => IsGeneralLedgerExtractOwner, ref _isGeneralLedgerExtractOwner, value))
                {
                    if (value)
                    {
                        IsIncludeAux = false;
                        IsAuxEnable = false;
                    }
                    else
                    {
                        IsAuxEnable = true;
                    }
                }
            }
        }

        /// <summary>
        /// Budgeted/unbudgeted and comments share two flags: IsExcAccrOrBUBAndComment and
        /// IsExcludeAccrualsVisible stay true while either option is on. For example, with comments
        /// on, turning this off leaves both true. The auxiliary option is disabled while either is
        /// on and enabled again only when both are off; that part runs on every assignment.
        /// </summary>
        public bool IsBudgetedOrUnBudgeted
        {
            get => _isBudgetedOrUnBudgeted;
            set
            {
                if (Set(() => IsBudgetedOrUnBudgeted, ref _isBudgetedOrUnBudgeted, value))
                {
                    if (_isIncludeComments)
                    {
                        IsExcAccrOrBUBAndComment = true;
                        IsExcludeAccrualsVisible = true;
                    }
                    else
                    {
                        IsExcAccrOrBUBAndComment = value;
                        IsExcludeAccrualsVisible = value;
                    }
                }

                if (value)
                {
                    IsAuxEnable = false;
                }
                else
                {
                    if (!IsIncludeComments) IsAuxEnable = true;
                }
            }
        }

        /// <summary>
        /// Mirror of IsBudgetedOrUnBudgeted. The shared flags stay true while budget is on, and the
        /// auxiliary option is enabled again only when budget is off too.
        /// </summary>
        public bool IsIncludeComments
        {
            get => _isIncludeComments;
            set
            {
                if (Set(() => IsIncludeComments, ref _isIncludeComments, value))
                {
                    if (_isBudgetedOrUnBudgeted)
                    {
                        IsExcAccrOrBUBAndComment = true;
                        IsExcludeAccrualsVisible = true;
                    }
                    else
                    {
                        IsExcAccrOrBUBAndComment = value;
                        IsExcludeAccrualsVisible = value;
                    }
                }

                if (value)
                {
                    IsAuxEnable = false;
                }
                else
                {
                    if (!IsBudgetedOrUnBudgeted) IsAuxEnable = true;
                }
            }
        }

        /// <summary>
        /// The backing field is stored first, so the setters called below already see the auxiliary
        /// option as on. Turning it on clears budget, comments, exclude accruals and the owner
        /// extract. Because auxiliary is already true, clearing exclude accruals then disables
        /// comment/budget and shows the exclude-accruals flag. Turning it off hides that flag and
        /// enables comment/budget again unless accruals are excluded.
        /// </summary>
        public bool IsIncludeAux
        {
            get => _isIncludeAux;
            set
            {
                Set(() => IsIncludeAux, ref _isIncludeAux, value);

                if (value)
                {
                    IsBudgetedOrUnBudgeted = false;
                    IsIncludeComments = false;
                    IsExcludeAccruals = false;
                    IsGeneralLedgerExtractOwner = false;
                }
                else
                {
                    IsExcludeAccrualsVisible = false;
                    if (!IsExcludeAccruals) IsCommentAndBudgetEnable = true;
                }
            }
        }

        public bool IsExcAccrOrBUBAndComment
        {
            get => _isExcAccrOrBUBAndComment;
            set => Set(() => IsExcAccrOrBUBAndComment, ref _isExcAccrOrBUBAndComment, value);
        }

        public bool IsExcludeAccrualsVisible
        {
            get => _isExcludeAccrualsVisible;
            set => Set(() => IsExcludeAccrualsVisible, ref _isExcludeAccrualsVisible, value);
        }

        public bool IsMonthlyBudgetVisible
        {
            get => _isMonthlyBudgetVisible;
            set => Set(() => IsMonthlyBudgetVisible, ref _isMonthlyBudgetVisible, value);
        }

        /// <summary>
        /// Value sent as the monthly-distribution report parameter. The print paths set it false
        /// whenever the monthly-budget box is unchecked, and true only after a distribution is
        /// confirmed.
        /// </summary>
        public bool IsMonthlyBudget
        {
            get => _isMonthlyBudget;
            set => Set(() => IsMonthlyBudget, ref _isMonthlyBudget, value);
        }

        public bool IsMonthlyBudgetChecked
        {
            get => _isMonthlyBudgetChecked;
            set => Set(() => IsMonthlyBudgetChecked, ref _isMonthlyBudgetChecked, value);
        }

        public bool CheckMonthlyDistribution
        {
            get => _checkMonthlyDistribution;
            set => Set(() => CheckMonthlyDistribution, ref _checkMonthlyDistribution, value);
        }

        /// <summary>
        /// Sent as the vessel-name flag in most report paths; OnIsVesselChanged clears it.
        /// </summary>
        public bool CheckVesselName
        {
            get => _checkVesselName;
            set => Set(() => CheckVesselName, ref _checkVesselName, value);
        }

        /// <summary>
        /// Like the other fleet report-type setters, this runs even when unchanged. It turns
        /// IsSummaryOrVesselWise on only while the vessel-wise type is also set.
        /// </summary>
        public bool IsReportTypeBC1
        {
            get => _isReportTypeBC1;
            set
            {
                Set(() => IsReportTypeBC1, ref _isReportTypeBC1, value);
                if (IsReportTypeVessel) IsSummaryOrVesselWise = true;

                ShowAndHideGlDescription();
            }
        }

        public bool IsReportTypeBC1Summary
        {
            get => _isReportTypeBC1Summary;
            set
            {
                Set(() => IsReportTypeBC1Summary, ref _isReportTypeBC1Summary, value);
                if (IsReportTypeVessel) IsSummaryOrVesselWise = true;

                ShowAndHideGlDescription();
            }
        }

        #region Left Bottom

        public bool IsShowRunningCostComments
        {
            get => _isShowRunningCostComments;
            set => Set(() => IsShowRunningCostComments, ref _isShowRunningCostComments, value);
        }

        /// <summary>
        /// Hiding the running-cost comments option also clears it, so a hidden option is not left
        /// checked. OnIsVesselChanged shows the option only in vessel mode.
        /// </summary>
        public bool IsVisibleRunningCostComments
        {
            get => _isVisibleRunningCostComments;
            set
            {
                Set(() => IsVisibleRunningCostComments, ref _isVisibleRunningCostComments, value);
                if (!value) IsShowRunningCostComments = false;
            }
        }

        public bool IsShowGlDescription
        {
            get => _isShowGlDescription;
            set => Set(() => IsShowGlDescription, ref _isShowGlDescription, value);
        }

        /// <summary>
        /// Hiding the GL-description option clears it; ShowAndHideGlDescription decides when it is
        /// visible.
        /// </summary>
        public bool IsVisibleShowGlDescription
        {
            get => _isVisibleShowGlDescription;
            set
            {
                Set(() => IsVisibleShowGlDescription, ref _isVisibleShowGlDescription, value);
                if (!value) IsShowGlDescription = false;
            }
        }

        #endregion
        #endregion

        #region Constructor

        /// <summary>
        /// Passes the screen title to the base class. In design mode it fills only sample vessel,
        /// account and date values for the designer; the real setup happens in Initialise.
        /// </summary>
        public VesselGeneralLedgerReportNavigationViewModel() : base("General Ledger BC1", "General Ledger BC1")
        {
            if (IsInDesignMode)
            {
                var context = Default.NavigationContext.DesignContext();
                VesselLookupControl = new VesselLookupControlViewModel(context, null, true) { SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "GLAS001", VesselName = "SAMPLE VESSEL", AccountingCompanyId = "3480" }) } };
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(context, null) { SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse { AccountId = "1100100", ChartDescription = "Account Vessel List" }, context) };
                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(context, null) { SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse { AccountId = "1100200", ChartDescription = "Account Finance" }, context) };
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }

        #endregion

        #region Function Initialisation
        /// <summary>
        /// Order matters here. PDF becomes the default format first. The vessel lookup and fleet
        /// control are created before IsVessel is set, because the reset in OnIsVesselChanged works
        /// on their selections. IsVessel changing from its default false to true runs that full
        /// reset. Each change to the selected-account list raises RadAutoAccountListIsEnabled, so
        /// the search box locks once 100 accounts are selected.
        /// </summary>
        protected override void Initialise()
        {
            IsPDF = true;
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, InitializeAccountsLookup, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.Chart }, true, true, false);
            IsVessel = true;
            FinancialYearList = new SpecialisedObservableCollection<AccountingFinancialYearDetail>();
            SelectedAccountCodeList = new SpecialisedObservableCollection<ChartAccountDetailResponseViewModel>();
            SelectedAccountCodeList.CollectionChanged += (sender, e) => RaisePropertyChanged(() => RadAutoAccountListIsEnabled);

            CreateValidationRules();
            // Every queue response from the notification service reaches ReportCreated. Cleanup
            // removes this subscription.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// When navigation passes a dictionary, it must hold both "VesselName" and
        /// "AccountingCompanyDetails", because the dictionary indexer throws for a missing key. A
        /// parameter of another type is ignored before the base refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> fromVesseWise = parameter as Dictionary<string, object>;
                if (fromVesseWise != null)
                {
                    _vesselName = fromVesseWise["VesselName"] as string;
                    var accountDetails = fromVesseWise["AccountingCompanyDetails"] as AccCompanyDetail;
                    if (accountDetails != null)
                    {
                        // Builds a vessel item from the passed name, the company id and the first
                        // vessel-management id, or an empty id when the company lists none, and
                        // selects it in the lookup.
                        VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new ManagementVesselDetail() { VesselName = _vesselName, AccountingCompanyId = accountDetails.CoyId, VesselId = accountDetails.VesselManagementDetail != null && accountDetails.VesselManagementDetail.Any() ? accountDetails.VesselManagementDetail.FirstOrDefault().VesId : string.Empty }), NavigationContext);
                    }
                }
            }

            base.Refresh(parameter);
        }

        #endregion

        #region Function Customised

        /// <summary>
        /// Registers one rule per property. Each rule returns an empty string or null when valid,
        /// and otherwise the message to show. The two date rules can also adjust the other date.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountCodeSearchText, () =>
            {
                // Only the Standard report rejects an unmatched account code; for other report
                // kinds the text passes.
                if (!string.IsNullOrEmpty(AccountCodeSearchText) && _noSuggestionFoundFlag)
                {
                    if (IsStandard) return "Entered account code is invalid.";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // In vessel mode, a missing company id means no vessel with a company id is
                // selected.
                return IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
            });

            AddPropertyValidation(() => FromDate, ValidateFromDate);

            AddPropertyValidation(() => ToDate, ValidateToDate);

            // A From account without a To account is reported first. Otherwise the range flag set
            // by ToAccountCodeLookupChanged decides.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                string validationMessage = string.Empty;
                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    validationMessage = "To account can not be blank.";
                }
                else if (_invalidAccountRange)
                {
                    validationMessage = "Sequence of From Account and To Account is invalid.";
                }
                else
                {
                    validationMessage = string.Empty;
                }

                return validationMessage;
            });
        }

        /// <summary>
        /// Checks in order. First, From must not be after To. With a loaded company, a range whose
        /// To date lies past both the company year start and end only needs From on or after the
        /// company year start. Otherwise From must lie inside the selectable range and, while no
        /// year is chosen, inside the current window. Without company details only the order check
        /// applies.
        /// </summary>
        private string ValidateFromDate()
        {
            if (_fromDate != null)
            {
                if (_toDate != null && _fromDate.Value.Date > _toDate.Value.Date)
                {
                    return "From Date should be less than or equal to To Date.";
                }

                if (_accountingCompanyDetails != null)
                {
                    // _toDate is nullable; when it is null these comparisons are false and this
                    // branch is skipped.
                    if (_toDate > _accountingCompanyDetails.CoyFinYearStart.Value && _toDate > _accountingCompanyDetails.CoyFinYearEnd.Value)
                    {
                        if (_fromDate.Value.Date < _accountingCompanyDetails.CoyFinYearStart.Value)
                        {
                            return "Selected range is not in financial period.";
                        }

                        return "";
                    }

                    // For example, with no year chosen and a window starting 1 Apr 2023, a From
                    // date of 15 Mar 2023 is rejected here.
                    if (_fromDate.Value.Date < SelectableStartDate.Date
                        || (_fromDate.Value.Date < _financialPeriodStart && _clearFinancialPeriod))
                    {
                        return "Selected range is not in financial period.";
                    }

                    // With no years in the list, the wide selectable range is set again and the
                    // range is limited to one year by moving To. From 1 Apr 2023 with To 1 Jun
                    // 2024 gives To 1 Apr 2024.
                    if (FinancialYearList == null
                        || (FinancialYearList != null && !FinancialYearList.Any()))
                    {
                        SelectableStartDate = new DateTime(1998, _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                        if (_fromDate.Value >= SelectableStartDate)
                        {
                            if (_toDate != null && _fromDate.Value.AddYears(1) < _toDate.Value)
                            {
                                // Writes the backing field and raises the change, so the ToDate
                                // setter's window and header side effects do not run.
                                _toDate = _fromDate.Value.AddYears(1);
                                RaisePropertyChanged(() => ToDate);
                            }

                            return "";
                        }
                        else
                        {
                            return "Date Out of Range.";
                        }
                    }

                    return "";
                }
            }
            else
            {
                return "From date is missing.";
            }

            return "";
        }

        /// <summary>
        /// Mirror of ValidateFromDate for the upper end of the range. Without a year list it limits
        /// the range to one year by moving From: To 31 Mar 2025 with From 1 Jan 2024 gives From 31
        /// Mar 2024.
        /// </summary>
        private string ValidateToDate()
        {
            if (_toDate != null)
            {
                if (_fromDate != null && _toDate.Value.Date < _fromDate.Value.Date)
                {
                    return "To Date should be greater than or equal to From Date.";
                }

                if (_accountingCompanyDetails != null)
                {
                    if (_toDate > _accountingCompanyDetails.CoyFinYearStart.Value && _toDate > _accountingCompanyDetails.CoyFinYearEnd.Value)
                    {
                        // A missing From Date is reported by its own validation, so only a set
                        // From Date is checked here.
                        if (_fromDate != null && _fromDate.Value.Date < _accountingCompanyDetails.CoyFinYearStart.Value)
                        {
                            return "Selected range is not in financial period.";
                        }

                        return "";
                    }

                    if (_toDate.Value.Date > SelectableEndDate.Date
                        || (_toDate.Value.Date > _financialPeriodEnd && _clearFinancialPeriod))
                    {
                        // A 29 February To date is accepted when the window ends on 28 February of
                        // that same year, e.g. To 29 Feb 2024 against a window ending 28 Feb 2024.
                        if (DateTime.IsLeapYear(_toDate.Value.Year) && _toDate.Value.Year == _financialPeriodEnd.Year &&
                            _toDate.Value.Month == 2 && _toDate.Value.Day == 29 && _financialPeriodEnd.Day == 28)
                        {

                            return "";
                        }
                        return "Selected range is not in financial period.";
                    }

                    if (FinancialYearList == null
                        || (FinancialYearList != null && !FinancialYearList.Any()))
                    {
                        SelectableStartDate = new DateTime(1998, _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                        if (_toDate.Value >= SelectableStartDate)
                        {
                            if (_fromDate != null && _toDate.Value.AddYears(-1) > _fromDate.Value)
                            {
                                // Writes the backing field and raises the change, so the FromDate
                                // setter's window update does not run.
                                _fromDate = _toDate.Value.AddYears(-1);
                                RaisePropertyChanged(() => FromDate);
                            }

                            return "";
                        }
                        else
                        {
                            return "Date Out of Range.";
                        }
                    }

                    return "";
                }
            }
            else
            {
                return "To date is missing.";
            }

            return "";
        }

        /// <summary>
        /// Callback from the vessel lookup. If the vessel has a company id, loading the company
        /// sets dates, years and lookups. Otherwise the screen falls back: the year list is
        /// cleared, From becomes 1 January of this year and To becomes today. The dates are set
        /// before _accountingCompanyDetails is nulled, so their setters still see the previous
        /// company.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // The company id stays null unless the selected vessel has a non-blank one. The vessel
            // name is kept for the report parameters.
            AccountingCompanyId = (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId)) ? selectedVessel.Entity.AccountingCompanyId : null;
            _vesselName = (selectedVessel != null && selectedVessel.Entity != null) ? selectedVessel.Entity.VesselName : string.Empty;
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                // Awaited so the steps of this method finish in order. As an async void callback,
                // its caller does not wait for it.
                await GetAccountingCompanyByIdAsync(selectedVessel.Entity.AccountingCompanyId);
            }
            else
            {
                SetFinancialYear();
                FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                SelectableEndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                _accountingCompanyDetails = null;

                if (FromAccountLookup != null) FromAccountLookup.SelectedItem = null;
                if (ToAccountLookup != null) ToAccountLookup.SelectedItem = null;

                // Dropping the lookups makes the next company create new ones in
                // InitialiseFromAndToAccountLookups.
                FromAccountLookup = null;
                ToAccountLookup = null;

                if (SelectedAccountCodeList != null)
                {
                    SelectedAccountCodeList.Cleanup();
                }

                if (!string.IsNullOrWhiteSpace(AccountCodeSearchText))
                {
                    // The setter clears the suggestion list but raises no change, so the raise
                    // comes after it.
                    AccountCodeSearchText = null;
                    RaisePropertyChanged(() => AccountCodeSearchText);
                }
            }
        }

        /// <summary>
        /// Existing lookups are kept and only pointed at the new chart header. New ones get filters
        /// for the given chart, the statistic posting key and non-paying accounts, and are not
        /// limited to active accounts. Each lookup gets its own change callback.
        /// </summary>
        private void InitialiseFromAndToAccountLookups(string chartHeaderId)
        {
            if (FromAccountLookup != null && FromAccountLookup.Filter != null)
            {
                FromAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT")
                {
                    Filter = new ChartAccountDetailRequest()
                    {
                        ChartHeaderId = chartHeaderId,
                        ChdPosting = AccountType.Statistic.GetKeyValue(),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = false
                    }
                };
            }


            if (ToAccountLookup != null && ToAccountLookup.Filter != null)
            {
                ToAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT")
                {
                    Filter = new ChartAccountDetailRequest()
                    {
                        ChartHeaderId = chartHeaderId,
                        ChdPosting = AccountType.Statistic.GetKeyValue(),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = false
                    }
                };
            }
        }



        /// <summary>
        /// A new From account clears the To selection, so each range is picked From first and then
        /// To.
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _fromAccountId = (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId)) ? selectedItem.Entity.AccountId : null;

            if (ToAccountLookup != null) ToAccountLookup.SelectedItem = null;
        }

        /// <summary>
        /// The range check compares the lookups' current selections, not the argument, with
        /// string.Compare. From "1100200" with To "1100100" gives a positive result and marks the
        /// range invalid. The flag is set before ToAccountId so that property's validation rule
        /// reads the new value.
        /// </summary>
        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _invalidAccountRange = FromAccountLookup != null && FromAccountLookup.SelectedItem != null && ToAccountLookup != null && ToAccountLookup.SelectedItem != null
                && string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0;

            ToAccountId = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.AccountId : null;
        }

        /// <summary>
        /// Cancels any earlier request that used the shared token, then loads the company. After
        /// the load, the monthly-distribution flag is read, the year start is taken, and the dates,
        /// year list, monthly-budget visibility and account lookups follow in that order.
        /// </summary>
        private async Task GetAccountingCompanyByIdAsync(string accountingCompanyId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // If the load is cancelled, the exception is swallowed and
                // _accountingCompanyDetails keeps its earlier value for the steps below.
                _accountingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accountingCompanyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_accountingCompanyDetails != null)
            {
                _includeMonthlyDistrReport = (_accountingCompanyDetails.ACCCompanyExtraInfos == null || !_accountingCompanyDetails.ACCCompanyExtraInfos.Any()) ?
                                        false : _accountingCompanyDetails.ACCCompanyExtraInfos.First().CoyIncludeMonthlyDistrReport;

                // When the company has no year start, the stored year start is left as it was and
                // becomes the From date.
                if (_accountingCompanyDetails.CoyFinYearStart.HasValue)
                {
                    _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;
                }
                // Null is set before the dates, so the window is on and the wide range is set when
                // the FromDate and ToDate setters place the window around the company year.
                SelectedFinancialYear = null;
                FromDate = _financialCurrentYearStart;
                if (_accountingCompanyDetails.CoyFinYearEnd.HasValue)
                {
                    ToDate = _accountingCompanyDetails.CoyFinYearEnd.Value;
                }
                else
                {
                    ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                }
                SetFinancialYear();
                CheckMonthlyBudgetVisibility();
                RaiseCommandChanges();
                RaisePropertyChanged(() => SelectedFinancialYear);
                // Points the account lookups at the company's chart header, creating them if a
                // cleared vessel dropped them.
                InitialiseFromAndToAccountLookups(_accountingCompanyDetails.ChhId);
            }
        }

        /// <summary>
        /// Asks the accounts service whether a monthly budget distribution exists for the company
        /// and the current From date. It replaces the shared cancellation token, so any other
        /// request still using that token is cancelled. It returns false when cancelled, and needs
        /// loaded company details that have a year start.
        /// </summary>
        private async Task<bool> CheckMonthlyBudgetDistributionExist(String coyId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            MonthlyBudgetExistRequest request = new MonthlyBudgetExistRequest();
            request.CoyId = coyId;
            request.FinancialStartDate = _accountingCompanyDetails.CoyFinYearStart.Value;
            request.FinancialEndDate = _accountingCompanyDetails.CoyFinYearStart.Value;
            request.SelectedFromDate = FromDate;
            try
            {
                bool res = await VMService.DataService.AccountsServiceCoreAPI.CheckMonthlyBudgetDistributionExist(request, cancelToken);

                return res;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Shown when the monthly budget is checked but no distribution exists; the caller then
        /// stops without printing.
        /// </summary>
        private void AlterBoxMessage()
        {
            VMService.DialogService.Alert(new DialogParameters() { Content = "Monthly budget distribution is not available.", OkButtonContent = "OK" });
        }

        /// <summary>
        /// Fleet-control callback. With a fleet id and a vessel chart list, both lookups are
        /// pointed at the first chart id in that list; FirstOrDefault gives null when the list is
        /// empty.
        /// </summary>
        private void InitializeAccountsLookup(string fleetId)
        {
            if (FleetControl != null && FleetControl.VesselChartList != null)
            {
                if (!string.IsNullOrWhiteSpace(fleetId))
                {
                    var chartIds = FleetControl.VesselChartList.Select(x => x.ChartId);
                    string chartId = chartIds.FirstOrDefault();

                    InitialiseFromAndToAccountLookups(chartId);
                }
            }
        }

        /// <summary>
        /// Resets the screen after a switch between vessel and fleet. It clears the other mode's
        /// selection and both account lookups, empties the dates, restores Standard and clears
        /// every include/exclude option. Fleet mode widens the selectable range to 1 Jan 1990
        /// through 18 months after today. Vessel mode turns on the summary-or-vessel-wise flag;
        /// fleet mode selects the Summary type and leaves that flag off. Each assignment runs its
        /// setter's side effects in this order.
        /// </summary>
        private void OnIsVesselChanged()
        {
            #region Reset

            if (FleetControl != null)
            {
                if (IsVessel && FleetControl.FleetLookup != null) FleetControl.FleetLookup.SelectedItem = null;
            }

            if (!IsVessel && VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
                VesselLookupControl.SelectedItem = null;

            if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null) FromAccountLookup.SelectedItem = null;
            if (ToAccountLookup != null && ToAccountLookup.SelectedItem != null) ToAccountLookup.SelectedItem = null;

            if (!IsVessel)
            {
                SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                SelectableStartDate = DateTime.Parse("1990-01-01");
            }

            FromDate = null;
            ToDate = null;
            // Standard is set before Summary, so a real change of Summary sees Standard on and
            // keeps currency totals disabled.
            IsStandard = true;
            IsSummary = false;
            IsGeneralLedgerExtractOwner = false;
            IsBC1 = false;
            IsBC1Summary = false;
            IsIncludeAllAccounts = false;
            CanEnableShowCurrencyTotal = false;
            IsShowCurrencyTotals = false;
            IsExcludeAccruals = false;
            IsIncludeComments = false;
            IsBudgetedOrUnBudgeted = false;
            IsMonthlyBudget = false;
            CheckVesselName = false;
            AccountingCompanyId = null;
            IsIncludeAux = false;

            if (IsVessel)
            {
                IsSummaryOrVesselWise = true;
            }
            else
            {
                IsReportTypeSummary = true;
                IsReportTypeBC1 = false;
                IsReportTypeBC1Summary = false;
                IsBc1SummaryVesselWise = false;
                IsSummaryOrVesselWise = false;
            }

            IsVisibleRunningCostComments = IsVessel;
            _financialCurrentYearStart = null;

            #endregion
        }
        /// <summary>
        /// Runs the shared validation first. For fleet reports the fleet control must be valid with
        /// no pending fleet change. Vessel reports take the first match in this order: exclude
        /// accruals, comments or budget, BC1, BC1 summary, Summary, Standard. The print methods run
        /// without being awaited, so Print returns before any report is requested.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                if (!IsVessel)
                {
                    // A pending fleet change goes to the fleet control's own print check, and
                    // nothing is printed here.
                    if (FleetControl.IsFleetChangeRequired)
                    {
                        FleetControl.CheckForFleetValidationOnPrint();
                    }
                    else
                    {
                        if (FleetControl.Validate())
                        {
                            // The vessel-wise type and all three BC1 fleet types share
                            // PrintFleetReportAsync, which separates them by format and type. Only
                            // the fleet Summary type uses its own method.
                            if (IsReportTypeVessel)
                            {
                                Task.WhenAll(PrintFleetReportAsync());
                            }
                            else if (IsReportTypeBC1 || IsReportTypeBC1Summary || IsBc1SummaryVesselWise)
                            {
                                Task.WhenAll(PrintFleetReportAsync());
                            }
                            else
                            {
                                Task.WhenAll(PrintFleetReportSummaryAsync());
                            }
                        }
                    }
                }
                else
                {
                    // EXCLUDE ACCRUALS
                    if (IsExcludeAccruals) Task.WhenAll(PrintVesselExcludeAccrualsReportAsync());

                    // INCLUDE COMMENTS OR BUDGETED/UNBUDGETED
                    else if ((IsIncludeComments || IsBudgetedOrUnBudgeted)) Task.WhenAll(PrintVesselBUBAndCommentsReportAsync());

                    // WITHOUT EXCLUDE ACCRUALS, COMMENTS, BUDGETED/UNBUDGETED
                    else
                    {
                        if (IsBC1)
                        {
                            // The auxiliary option picks the auxiliary BC1 reports. The
                            // monthly-budget box then decides whether the distribution check runs
                            // first.
                            if (IsIncludeAux)
                            {
                                if (IsMonthlyBudgetChecked)
                                {
                                    HandleBC1ReportAuxAsync();
                                }
                                else
                                {
                                    IsMonthlyBudget = false;
                                    if (IsShowCurrencyTotals)
                                    {
                                        Task.WhenAll(PrintVesselBC1CurrencyReportAuxAsync("C", "C"));
                                    }
                                    else
                                    {
                                        Task.WhenAll(PrintVesselBC1DetailsReportAuxAsync());
                                    }
                                }
                            }
                            else
                            {
                                if (IsMonthlyBudgetChecked)
                                {
                                    HandleBC1ReportAsync(false);
                                }
                                else
                                {
                                    // With the box unchecked, the sent flag is set false before
                                    // printing, so a value left from an earlier run is not reused.
                                    IsMonthlyBudget = false;
                                    if (IsShowCurrencyTotals)
                                    {
                                        Task.WhenAll(PrintVesselBC1CurrencyReportAsync("C", "C", false));
                                    }
                                    else
                                    {
                                        Task.WhenAll(PrintVesselBC1DetailsReportAsync());
                                    }
                                }
                            }
                        }
                        else if (IsBC1Summary)
                        {
                            if (IsMonthlyBudgetChecked)
                            {
                                HandleBC1ReportAsync(true);
                            }
                            else
                            {
                                IsMonthlyBudget = false;
                                if (IsShowCurrencyTotals)
                                {
                                    // BC1 summary with currency totals passes ledger type "D" and
                                    // the summary flag, whereas BC1 detail passes "C".
                                    Task.WhenAll(PrintVesselBC1CurrencyReportAsync("C", "D", true));
                                }
                                else
                                {
                                    Task.WhenAll(PrintVesselBC1SummaryReportAsync());
                                }
                            }
                        }
                        else if (IsSummary) Task.WhenAll(PrintVesselSummaryReportAsync());
                        else if (IsStandard)
                        {
                            // Standard reports use the auxiliary templates when the auxiliary
                            // option is on.
                            if (IsIncludeAux)
                            {
                                Task.WhenAll(PrintStandardAuxReportAsync());
                            }
                            else
                            {
                                Task.WhenAll(PrintStandardReportAsync());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Awaits the distribution check before printing, so IsMonthlyBudget is true in the report
        /// only when a distribution exists. When none exists an alert is shown and nothing prints.
        /// isSummary picks ledger type "D" and the summary reports; otherwise "C" and the detail
        /// reports are used.
        /// </summary>
        private async Task HandleBC1ReportAsync(bool isSummary)
        {
            IsMonthlyBudget = false;
            if (IsMonthlyBudgetChecked)
            {
                // Stores the answer; false ends the method here after the alert.
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);

                if (!CheckMonthlyDistribution)
                {
                    AlterBoxMessage();
                    return;
                }
                IsMonthlyBudget = true;
            }
            if (IsShowCurrencyTotals)
            {
                await PrintVesselBC1CurrencyReportAsync("C", isSummary ? "D" : "C", isSummary);
            }
            else
            {
                if (isSummary) await PrintVesselBC1SummaryReportAsync();
                else await PrintVesselBC1DetailsReportAsync();
            }
        }

        /// <summary>
        /// Same distribution check as HandleBC1ReportAsync, for the auxiliary BC1 detail reports.
        /// It prints only if the auxiliary option is still on after the check finishes.
        /// </summary>
        private async Task HandleBC1ReportAuxAsync()
        {
            IsMonthlyBudget = false;
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);

                if (!CheckMonthlyDistribution)
                {
                    AlterBoxMessage();
                    return;
                }
                IsMonthlyBudget = true;
            }
            if (IsIncludeAux)
            {
                if (IsShowCurrencyTotals)
                {
                    await PrintVesselBC1CurrencyReportAuxAsync("C", "C");
                }
                else
                {
                    await PrintVesselBC1DetailsReportAuxAsync();
                }
            }
        }

        /// <summary>
        /// Fleet Summary report. It picks the Excel or PDF chart-summary template, sets the export
        /// format, fills each template parameter whose name contains a known key, and queues the
        /// request. A cancelled request is ignored, and the busy mark is always released.
        /// </summary>
        private async Task PrintFleetReportSummaryAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {

                // If no format flag is set, no template is fetched and "No details found." is
                // shown.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGeneralLedgerChartSummary.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGeneralLedgerChartSummaryPDF.GetKeyValue(), token);
                }

                if (reportRequest != null)
                {
                    // PDF is tested first, then Excel, and any other case becomes DOCX.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    // Each test is a separate if with a case-sensitive Contains. A parameter name
                    // that holds several keys gets the value of the last match, and the key
                    // "vesselName" matches only that exact casing.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { "F" };
                        if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        // With no To account, a fixed string of twelve lowercase z's is sent
                        // instead of a blank upper bound.
                        if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        // The new DateTime keeps the date's ticks at midnight but marks the kind
                        // as Unspecified.
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { "A" };
                        if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                        if (reportParameter.ParameterName.Contains("vesselName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                        if (reportParameter.ParameterName.Contains("IsShowDescription")) reportParameter.ValueToSet = new List<object>() { IsShowGlDescription };
                    }

                    // Queued through the shared report-request service. ReportRequestAlert reports
                    // the outcome and passes the id on.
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
        /// Standard vessel report. The account range bounds come from the lookups' selected items,
        /// not from the callback fields. The template fetch and the queue call each run under their
        /// own busy mark, and the parameters are filled in between. Loaded company details are
        /// required, because the company id is read from them.
        /// </summary>
        private async Task PrintStandardReportAsync()
        {
            string AccountCodeListCSV = null;
            // The selected accounts are sent as ids joined by commas, e.g. "1100100,1100200"; with
            // none selected the parameter is null.
            if (SelectedAccountCodeList != null && SelectedAccountCodeList.Any())
                AccountCodeListCSV = string.Join(",", SelectedAccountCodeList.Select(x => x.AccountId.ToString()));

            string fromAccountCode = null;
            string toAccountCode = null;

            if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
            {
                fromAccountCode = FromAccountLookup.SelectedItem.AccountId;
            }

            if (ToAccountLookup != null && ToAccountLookup.SelectedItem != null)
            {
                toAccountCode = ToAccountLookup.SelectedItem.AccountId;
            }

            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {

                // PDF and Word both use the PDF-layout templates; ReportFormat below decides the
                // output. The owner extract picks its own Excel or landscape template.
                if (IsExcel)
                {
                    if (IsGeneralLedgerExtractOwner)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLStandardCodeBreakdownExcelQuentin.GetKeyValue(), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselA_R_GeneralLedger_ExcelFormat.GetKeyValue(), token);
                    }
                }
                else
                {
                    if (IsGeneralLedgerExtractOwner)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselA_R_GeneralLedgerLandscape_PDFFormat.GetKeyValue(), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselA_R_GeneralLedger_PDFFormat.GetKeyValue(), token);
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled template fetch also leaves reportRequest null, so that case also ends
            // with "No details found.".
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.XLSX : IsPDF ? ReportExportTypes.PDF : ReportExportTypes.DOCX;

                // The else-if chain stops at the first key that matches. The four checks after it
                // run for every parameter and can overwrite a value the chain set.
                foreach (var p in reportRequest.ReportParameters)
                {
                    // The company id is matched by exact name in either casing, while the other
                    // keys are matched with Contains.
                    if (p.ParameterName.Equals("@accountingCompanyId"))
                    {
                        p.ValueToSet = new List<object>() { _accountingCompanyDetails.CoyId };
                        p.ParameterName = p.ParameterName.TrimEnd();
                    }
                    else if (p.ParameterName.Equals("@AccountingCompanyId"))
                        p.ValueToSet = new List<object>() { _accountingCompanyDetails.CoyId };
                    else if (p.ParameterName.Contains("@FromDate"))
                        p.ValueToSet = new List<object>() { FromDate.Value.Date };
                    else if (p.ParameterName.Contains("@ToDate"))
                        p.ValueToSet = new List<object>() { ToDate.Value.Date };
                    else if (p.ParameterName.Contains("@FinancialYearStartDate"))
                        p.ValueToSet = new List<object>() { _financialCurrentYearStart };
                    else if (p.ParameterName.Contains("@AccountIdList"))
                        p.ValueToSet = new List<object>() { AccountCodeListCSV };
                    else if (p.ParameterName.Contains("@AccountIdFrom"))
                        p.ValueToSet = new List<object>() { fromAccountCode };
                    else if (p.ParameterName.Contains("@AccountIdTo"))
                        p.ValueToSet = new List<object>() { toAccountCode };
                    else if (p.ParameterName.Contains("VesselName"))
                        p.ValueToSet = new List<object>() { _vesselName };
                    else if (p.ParameterName.Contains("BaseCurrency"))
                        p.ValueToSet = new List<object>() { _accountingCompanyDetails != null && !string.IsNullOrWhiteSpace(_accountingCompanyDetails.CoyCurr) ? _accountingCompanyDetails.CoyCurr : "" };
                    else if (p.ParameterName.Contains("IsVessel"))
                        p.ValueToSet = new List<object>() { _isVessel };
                    else if (p.ParameterName.Contains("@IsOffice"))
                        p.ValueToSet = new List<object>() { false };
                    else if (p.ParameterName.Contains("@bExcludeIntermediateAccruals"))
                        p.ValueToSet = new List<object>() { ExcludeIntermediateAccruals };

                    if (p.ParameterName.Contains("@IsComment"))
                        p.ValueToSet = new List<object>() { IsIncludeComments };
                    if (p.ParameterName.Contains("@IsBudget"))
                        p.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                    if (p.ParameterName.Contains("@VesName"))
                        p.ValueToSet = new List<object>() { CheckVesselName };
                    if (p.ParameterName.Contains("IsShowComment"))
                        p.ValueToSet = new List<object>() { IsShowRunningCostComments };
                }

                // A second busy mark covers the queue call, since the first was released after the
                // template fetch.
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
        /// Vessel report without accruals. It follows the same template, parameter and queue steps
        /// as the other print methods.
        /// </summary>
        private async Task PrintVesselExcludeAccrualsReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBreakDownWithoutAccrualsBudgetComment.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLStandardCodeBreakdownWithoutAccruals.GetKeyValue(), token);
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        // In this vessel path the fleet id parameter is sent as an empty string.
                        if (reportParameter.ParameterName.Contains("FleetId")) reportParameter.ValueToSet = new List<object>() { string.Empty };
                        if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                        if (reportParameter.ParameterName.Contains("@Budgeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                        if (reportParameter.ParameterName.Contains("@VesName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("IsShowComment")) reportParameter.ValueToSet = new List<object>() { IsShowRunningCostComments };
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
        /// Only an Excel template is looked up, so PDF or Word output ends with "No details
        /// found.". The account-id list, year start and base currency are sent together with the
        /// comment and budget flags.
        /// </summary>
        private async Task PrintVesselBUBAndCommentsReportAsync()
        {
            string AccountCodeListCSV = null;
            if (SelectedAccountCodeList != null && SelectedAccountCodeList.Any())
                AccountCodeListCSV = string.Join(",", SelectedAccountCodeList.Select(x => x.AccountId.ToString()));

            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBreakDownWithBudgetComment.GetKeyValue(), token);
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@AccountingCompanyId")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        // _financialCurrentYearStart is sent as stored and can be null.
                        if (reportParameter.ParameterName.Contains("@FinancialYearStartDate")) reportParameter.ValueToSet = new List<object>() { _financialCurrentYearStart };
                        if (reportParameter.ParameterName.Contains("@AccountIdFrom")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        if (reportParameter.ParameterName.Contains("@AccountIdTo")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@AccountIdList")) reportParameter.ValueToSet = new List<object>() { AccountCodeListCSV };
                        if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                        if (reportParameter.ParameterName.Contains("@BugetedUnbugeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                        if (reportParameter.ParameterName.Contains("BaseCurrency")) reportParameter.ValueToSet = new List<object>() { _accountingCompanyDetails != null && !string.IsNullOrWhiteSpace(_accountingCompanyDetails.CoyCurr) ? _accountingCompanyDetails.CoyCurr : "" };
                        if (reportParameter.ParameterName.Contains("VesselName")) reportParameter.ValueToSet = new List<object>() { _vesselName };
                        if (reportParameter.ParameterName.Contains("@VesName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("IsShowComment")) reportParameter.ValueToSet = new List<object>() { IsShowRunningCostComments };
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
        /// BC1 report with currency totals. The caller supplies reportType and ledgerType: "C"/"C"
        /// for detail, "C"/"D" for summary. Excel has separate summary and detail templates; PDF
        /// and Word share one template.
        /// </summary>
        private async Task PrintVesselBC1CurrencyReportAsync(string reportType, string ledgerType, bool isSummary)
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    if (isSummary)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1AverageCurrencySummaryExcel.GetKeyValue(), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1AverageCurrencyExcel.GetKeyValue(), token);
                    }
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1AverageCurrencyPDF.GetKeyValue(), token);
                }
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { reportType };
                        if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { ledgerType };
                        if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                        // isSummary is also sent as the IsSummary parameter.
                        if (reportParameter.ParameterName.Contains("IsSummary")) reportParameter.ValueToSet = new List<object>() { isSummary };
                        if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                        if (reportParameter.ParameterName.Contains("@Budgeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                        if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                        if (reportParameter.ParameterName.Contains("@VesName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("IsShowComment")) reportParameter.ValueToSet = new List<object>() { IsShowRunningCostComments };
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
        /// Auxiliary-value version of the BC1 currency report. It is called only from the BC1
        /// detail paths and always sends IsSummary as false.
        /// </summary>
        private async Task PrintVesselBC1CurrencyReportAuxAsync(string reportType, string ledgerType)
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1AverageCurrencySummaryAuxValues.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1AverageCurrencySummaryAuxValuesPDF.GetKeyValue(), token);
                }
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { reportType };
                        if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { ledgerType };
                        if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                        if (reportParameter.ParameterName.Contains("IsSummary")) reportParameter.ValueToSet = new List<object>() { false };
                        if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                        if (reportParameter.ParameterName.Contains("@Budgeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                        if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                        if (reportParameter.ParameterName.Contains("@VesName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("IsShowComment")) reportParameter.ValueToSet = new List<object>() { IsShowRunningCostComments };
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
        /// Vessel Summary report with ledger type "B". The fleet id parameter takes whatever value
        /// the fleet control holds.
        /// </summary>
        private async Task PrintVesselSummaryReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartSummaryExcel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartSummaryPDF.GetKeyValue(), token);
                }
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { "C" };
                        if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { "B" };
                        if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                        if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                        if (reportParameter.ParameterName.Contains("@Budgeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                        if (reportParameter.ParameterName.Contains("@VesName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                        if (reportParameter.ParameterName.Contains("IsShowComment")) reportParameter.ValueToSet = new List<object>() { IsShowRunningCostComments };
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
        /// BC1 summary without currency totals, sent with ledger type "D".
        /// </summary>
        private async Task PrintVesselBC1SummaryReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1SummaryExcel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1SummaryPDF.GetKeyValue(), token);
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { "C" };
                        if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { "D" };
                        if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                        if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                        if (reportParameter.ParameterName.Contains("@Budgeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                        if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                        if (reportParameter.ParameterName.Contains("@VesName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("IsShowComment")) reportParameter.ValueToSet = new List<object>() { IsShowRunningCostComments };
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
        /// BC1 detail report with ledger type "C".
        /// </summary>
        private async Task PrintVesselBC1DetailsReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1DetailsExcel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1DetailsPDF.GetKeyValue(), token);
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { "C" };
                        if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { "C" };
                        if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                        // UpdatedBy and UpdatedOn come from _header when it is loaded; otherwise
                        // an empty name and the current time are used.
                        if (reportParameter.ParameterName.Contains("UpdatedBy")) reportParameter.ValueToSet = new List<object>() { _header != null ? _header.GeneratedBy : string.Empty };
                        if (reportParameter.ParameterName.Contains("UpdatedOn")) reportParameter.ValueToSet = new List<object>() { _header != null ? _header.GeneratedOn : (DateTime?)DateTime.Now };
                        if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                        if (reportParameter.ParameterName.Contains("@Budgeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                        if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                        if (reportParameter.ParameterName.Contains("@VesName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("IsShowComment")) reportParameter.ValueToSet = new List<object>() { IsShowRunningCostComments };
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
        /// Auxiliary-value version of the BC1 detail report, with its own templates and the same
        /// parameters.
        /// </summary>
        private async Task PrintVesselBC1DetailsReportAuxAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1DetailsAuxValuesExcel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGLChartBC1DetailsAuxValuesPDF.GetKeyValue(), token);
                }
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { "C" };
                        if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { "C" };
                        if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                        if (reportParameter.ParameterName.Contains("UpdatedBy")) reportParameter.ValueToSet = new List<object>() { _header != null ? _header.GeneratedBy : string.Empty };
                        if (reportParameter.ParameterName.Contains("UpdatedOn")) reportParameter.ValueToSet = new List<object>() { _header != null ? _header.GeneratedOn : (DateTime?)DateTime.Now };
                        if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                        if (reportParameter.ParameterName.Contains("@Budgeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                        if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                        if (reportParameter.ParameterName.Contains("@VesName")) reportParameter.ValueToSet = new List<object>() { CheckVesselName };
                        if (reportParameter.ParameterName.Contains("IsShowComment")) reportParameter.ValueToSet = new List<object>() { IsShowRunningCostComments };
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
        /// Fleet vessel-wise and BC1 reports. It reuses the current cancellation token and does not
        /// replace it. PDF and Word use the chart-summary PDF template with report type "F" and
        /// ledger type "A".
        /// </summary>
        private async Task PrintFleetReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                if (IsExcel)
                {
                    // Excel BC1 summary uses a fleet-level template with report type "F" and
                    // ledger type "A". Every other Excel type goes through the vessel-wise request
                    // below.
                    if (IsReportTypeBC1Summary)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.FleetGLStandardCodeBC1SummaryExcel.GetKeyValue(), token);

                        if (reportRequest != null)
                        {
                            reportRequest.ReportFormat = ReportExportTypes.XLSX;

                            foreach (var reportParameter in reportRequest.ReportParameters)
                            {
                                if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { "F" };
                                if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                                if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                                if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                                if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                                if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                                if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                                if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { "A" };
                                if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                                if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                                if (reportParameter.ParameterName.Contains("IsShowDescription")) reportParameter.ValueToSet = new List<object>() { IsShowGlDescription };
                            }

                            _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                            ReportRequestAlert(_reportRequestId);
                        }
                    }
                    else
                    {
                        // Selected accounts become a comma-separated id list, or an empty string
                        // when none are selected.
                        string selectedAccCodes = SelectedAccountCodeList != null && SelectedAccountCodeList.Any() ? string.Join(",", SelectedAccountCodeList.Select(x => x.AccountId.ToString())) : string.Empty;
                        // FromAcc is the From account when one is set. Otherwise it is null when
                        // an account list is given and an empty string when not.
                        // FinancialCurrentYearStart falls back to the From date when no year start
                        // is stored.
                        VessAccLedgerBC1FleetVesselWiseReportRequest request = new VessAccLedgerBC1FleetVesselWiseReportRequest
                        {
                            FleetId = FleetControl.FleetId,
                            FromDate = FromDate != null ? (DateTime?)FromDate.Value : null,
                            ToDate = ToDate != null ? (DateTime?)ToDate.Value : null,
                            FromAcc = !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : !string.IsNullOrEmpty(selectedAccCodes) ? null : string.Empty,
                            ToAcc = !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz",
                            FinancialCurrentYearStart = _financialCurrentYearStart ?? (FromDate != null ? (DateTime?)FromDate.Value : null),
                            AccountCodeListCSV = selectedAccCodes,
                            VesselName = _vesselName,
                            CoyCurr = _accountingCompanyDetails != null && !string.IsNullOrWhiteSpace(_accountingCompanyDetails.CoyCurr) ? _accountingCompanyDetails.CoyCurr : "",
                            IsVessel = true,
                            ExcludeIntermediateAccruals = ExcludeIntermediateAccruals,
                            IsIncludeAllAccounts = IsIncludeAllAccounts,
                            IsSummary = IsSummary,
                            GeneratedBy = _header != null ? _header.GeneratedBy : string.Empty,
                            GeneratedOn = _header != null ? _header.GeneratedOn : (DateTime?)DateTime.Now,
                            IsIncludeComments = IsIncludeComments,
                            IsBudgetedOrUnBudgeted = IsBudgetedOrUnBudgeted,
                            IsVesName = CheckVesselName,
                            IsMonthlyDistribution = IsMonthlyBudget,
                            IsShowRunningCostComments = IsShowRunningCostComments
                        };

                        // Adjusted Financial Year
                        bool isFinancialYearForFleet = IsReportTypeVessel && IsStandard && !IsVessel && FromDate != null && FleetControl != null && FleetControl.VesselChartList != null && FleetControl.VesselChartList.Any();

                        // Replaces that fallback with the first vessel chart's company year start,
                        // moved to the From date's year; that chart's year start must have a
                        // value.
                        if (isFinancialYearForFleet)
                        {
                            var fromDate = FromDate.Value;
                            var initialFinancialYearStart = FleetControl.VesselChartList.First().CoyFinancialYearStart.Value;

                            var adjustedFinancialYearStart = GetAdjustedFinancialYearStart(fromDate, initialFinancialYearStart);
                            request.FinancialCurrentYearStart = new DateTime(adjustedFinancialYearStart.Year, adjustedFinancialYearStart.Month, adjustedFinancialYearStart.Day);
                        }


                        GetReportNameForVesselWisReport(ref request);

                        // A blank id means the request was not accepted. Otherwise ReportCreated
                        // reports completion; the messenger used for template reports is not
                        // involved.
                        _reportRequestFleetVesWiseId = await VMService.DataService.SSFinanceAPI.GetVessAccLedgerBC1FleetVesselWiseReport(request, GetCurrentCancellationToken());

                        if (string.IsNullOrWhiteSpace(_reportRequestFleetVesWiseId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        }
                    }
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselGeneralLedgerChartSummaryPDF.GetKeyValue(), token);

                    if (reportRequest != null)
                    {
                        // IsExcel is false in this branch, so the format is PDF or DOCX.
                        reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;

                        foreach (var reportParameter in reportRequest.ReportParameters)
                        {
                            if (reportParameter.ParameterName.Contains("@reportType")) reportParameter.ValueToSet = new List<object>() { "F" };
                            if (reportParameter.ParameterName.Contains("@COY_ID")) reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                            if (reportParameter.ParameterName.Contains("@FLEET_ID")) reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                            if (reportParameter.ParameterName.Contains("@FromAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                            if (reportParameter.ParameterName.Contains("@ToAcc")) reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                            if (reportParameter.ParameterName.Contains("@FromDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                            if (reportParameter.ParameterName.Contains("@ToDate")) reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                            if (reportParameter.ParameterName.Contains("@LedgerType")) reportParameter.ValueToSet = new List<object>() { "A" };
                            if (reportParameter.ParameterName.Contains("@BC1AllAccount")) reportParameter.ValueToSet = new List<object>() { IsIncludeAllAccounts };
                            if (reportParameter.ParameterName.Contains("@BugetedUnbugeted")) reportParameter.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                            if (reportParameter.ParameterName.Contains("@IsComments")) reportParameter.ValueToSet = new List<object>() { IsIncludeComments };
                            if (reportParameter.ParameterName.Contains("@isMonthlyDistribution")) reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                        }

                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                        ReportRequestAlert(_reportRequestId);

                    }
                }

                // "No details found." is shown when neither a template nor a vessel-wise id was
                // obtained.
                if (reportRequest == null && _reportRequestFleetVesWiseId == null)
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
        /// Fills the vessel report name for the vessel-wise request; the first match wins. The
        /// order is: exclude accruals, comments or budget, BC1, BC1 summary (including the
        /// BC1-summary fleet types), Summary, Standard. Report and ledger types are set only on the
        /// BC1 and Summary branches.
        /// </summary>
        private void GetReportNameForVesselWisReport(ref VessAccLedgerBC1FleetVesselWiseReportRequest request)
        {
            if (IsExcludeAccruals)
            {
                request.VesselReportName = ReportMaster.VesselGLChartBreakDownWithoutAccrualsBudgetComment.GetKeyValue();
            }
            else if (IsIncludeComments || IsBudgetedOrUnBudgeted)
            {
                request.VesselReportName = ReportMaster.VesselGLChartBreakDownWithBudgetComment.GetKeyValue();
            }
            else if (IsBC1 || IsReportTypeBC1)
            {
                if (IsShowCurrencyTotals)
                {
                    request.VesselReportName = ReportMaster.VesselGLChartBC1AverageCurrencyExcel.GetKeyValue();
                    request.ReportType = "C";
                    request.LedgerType = "C";
                }
                else
                {
                    request.VesselReportName = ReportMaster.VesselGLChartBC1DetailsExcel.GetKeyValue();
                    request.ReportType = "C";
                    request.LedgerType = "C";
                }
            }
            else if (IsBC1Summary || IsReportTypeBC1Summary || IsBc1SummaryVesselWise)
            {
                if (IsShowCurrencyTotals)
                {
                    request.VesselReportName = ReportMaster.VesselGLChartBC1AverageCurrencySummaryExcel.GetKeyValue();
                    request.ReportType = "C";
                    request.LedgerType = "D";
                }
                else
                {
                    request.VesselReportName = ReportMaster.VesselGLChartBC1SummaryExcel.GetKeyValue();
                    request.ReportType = "C";
                    request.LedgerType = "D";
                }
            }
            else if (IsSummary)
            {
                request.VesselReportName = ReportMaster.VesselGLChartSummaryExcel.GetKeyValue();
                request.ReportType = "C";
                request.LedgerType = "B";
            }
            else if (IsStandard)
            {
                // Standard picks the owner-extract or the regular Excel report and sets no report
                // or ledger type.
                if (IsGeneralLedgerExtractOwner)
                {
                    request.VesselReportName = ReportMaster.VesselGLStandardCodeBreakdownExcelQuentin.GetKeyValue();
                }
                else
                {
                    request.VesselReportName = ReportMaster.VesselA_R_GeneralLedger_ExcelFormat.GetKeyValue();
                }
            }
        }

        /// <summary>
        /// Sends the queued request id through the MVVM Light messenger, with this screen's
        /// navigation context id in the message. The request asks for the downloaded file to be
        /// opened and a success message to be shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();

            queueRequest.RequestId = reportRequestId;
            queueRequest.OpenDownloadedFile = true;
            queueRequest.ShowFileDownloadedMessage = true;
            queueRequest.SuccessMessage = "Report generated successfully.";

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(
               queueRequest,
               ChangeTypes.Initiated, NavigationContext.ID));
        }

        /// <summary>
        /// Shared last step of the template-based print methods. A blank id shows an error;
        /// otherwise a queued message is shown and the id is passed to SendRequestMessenger.
        /// </summary>
        private void ReportRequestAlert(string reportRequestId)
        {
            if (string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                SendRequestMessenger(reportRequestId);
            }
        }

        /// <summary>
        /// Keeps the financial-period window on the year that holds the date just set. It acts only
        /// for four-digit years, while no year is chosen, in vessel mode and with a company loaded.
        /// FromDate and ToDate both call it and share the window fields, so the date set last
        /// decides the window and the year start sent with reports.
        /// </summary>
        private void FromOrToDateChanging(DateTime selectedDate)
        {
            if (selectedDate.Year.ToString().Length == 4)
            {
                if (_clearFinancialPeriod && IsVessel && _accountingCompanyDetails != null)
                {
                    selectedDate = selectedDate.Date;
                    _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;
                    var financialPeriodEnd = _accountingCompanyDetails.CoyFinYearEnd.Value;
                    // The span is start minus end, so it is negative; Math.Abs makes it positive
                    // before the division. A company year from 1 Apr 2024 to 31 Mar 2025 is 364
                    // days, which divided by 30.436806 is about 11.96 and rounds up to 12 months.
                    var count = _financialCurrentYearStart.Value.Subtract(financialPeriodEnd);
                    var totalMonthDiff = (int)Math.Ceiling(Math.Abs(count.TotalDays / 30.436806));
                    // A 29 February date is treated as the 28th when the company year ends on a
                    // 28th, so it falls inside a window that ends on that day.
                    if (DateTime.IsLeapYear(selectedDate.Year)
                       && selectedDate.Month == 2 && selectedDate.Day == 29 && financialPeriodEnd.Day == 28)
                    {
                        selectedDate = selectedDate.AddDays(-1);
                    }

                    // Steps the window by that month count until it holds the date, then leaves
                    // through the break. From a 1 Apr 2024 to 31 Mar 2025 company year, 15 Jun
                    // 2022 moves back twice to 1 Apr 2022 to 31 Mar 2023. A date of 10 May 2026
                    // moves forward twice to 1 Apr 2026 to 31 Mar 2027.
                    while (_financialCurrentYearStart.Value.Year >= 1998 || financialPeriodEnd.Year <= DateTime.Now.AddYears(1).Year)
                    {
                        if (selectedDate >= _financialCurrentYearStart && selectedDate <= financialPeriodEnd)
                        {
                            _financialPeriodStart = (DateTime)_financialCurrentYearStart;
                            _financialPeriodEnd = financialPeriodEnd;
                            break;
                        }
                        else
                        {
                            if (selectedDate < _financialCurrentYearStart)
                            {
                                // Each window ends the day before the next one starts, so no day falls
                                // between two windows.
                                financialPeriodEnd = _financialCurrentYearStart.Value.AddDays(-1);
                                _financialCurrentYearStart = _financialCurrentYearStart.Value.AddMonths(-totalMonthDiff);
                            }
                            else if (selectedDate > financialPeriodEnd)
                            {
                                // A date after the window moves the start forward by one span, and
                                // the end becomes one more span later minus one day.
                                _financialCurrentYearStart = _financialCurrentYearStart.Value.AddMonths(totalMonthDiff);
                                financialPeriodEnd = _financialCurrentYearStart.Value.AddMonths(totalMonthDiff).AddDays(-1);
                            }
                        }
                    }

                    // When the To date lies past both the company year start and end, the year
                    // start goes back to the company's own start, whatever window the loop found.
                    if (_toDate != null && _toDate > _accountingCompanyDetails.CoyFinYearStart.Value && _toDate > _accountingCompanyDetails.CoyFinYearEnd.Value)
                    {
                        _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;
                    }
                }
            }
        }

        /// <summary>
        /// A missing list counts as having room. With 99 accounts selected one more is allowed;
        /// with 100 none is.
        /// </summary>
        private bool CanGetChartAccountList()
        {
            return SelectedAccountCodeList == null
                || (SelectedAccountCodeList != null && SelectedAccountCodeList.Count < 100);
        }

        /// <summary>
        /// Empties the year list and refills it only when a company id and company years exist.
        /// FinancialYearList must already exist for the refill; Initialise creates it.
        /// </summary>
        private void SetFinancialYear()
        {
            if (FinancialYearList != null && FinancialYearList.Any())
            {
                FinancialYearList.Cleanup();
            }

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && _accountingCompanyDetails != null && _accountingCompanyDetails.AccountingFinancialYears != null && _accountingCompanyDetails.AccountingFinancialYears.Any())
            {
                // GroupBy keeps the first year for each distinct start date, so two records
                // starting on the same day appear once.
                FinancialYearList.AddRange(_accountingCompanyDetails.AccountingFinancialYears.GroupBy(x => x.AfyStartDate).Select(group => group.FirstOrDefault()).ToList());
            }
        }

        /// <summary>
        /// Searches accounts in the loaded company's chart in vessel mode, or in the first vessel
        /// chart's chart in fleet mode. It reads AccountCodeSearchText with Trim, so the text must
        /// not be null; the setter checks this before calling.
        /// </summary>
        public async Task GetChartAccountList()
        {
            try
            {
                // Requests one page of up to 1000 results, sorted by account id ascending.
                PagedRequest pageRequest = new PagedRequest() { PageSize = 1000 };

                var sortRequest = new PagingSortsFieldCore()
                {
                    ColumnName = "AccId",
                    EntityName = "AccId",
                    SortDirection = SortDirection.Ascending,
                };

                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                ChartAccountDetailRequest request = new ChartAccountDetailRequest()
                {
                    ChartHeaderId = IsVessel
                    ? (_accountingCompanyDetails != null ? _accountingCompanyDetails.ChhId : string.Empty)
                    : ((FleetControl != null && FleetControl.VesselChartList != null && FleetControl.VesselChartList.Any() && !string.IsNullOrWhiteSpace(FleetControl.VesselChartList.FirstOrDefault().ChartId)) ? FleetControl.VesselChartList.FirstOrDefault().ChartId : string.Empty),
                    ChdPosting = AccountType.Statistic.GetKeyValue(),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false,
                    SearchParameter = AccountCodeSearchText.Trim(),
                    SortDetail = sortRequest
                };

                // With no chart header, or no result list, the suggestions are cleared and the
                // no-suggestion flag is set. A result list that is present but empty leaves the
                // flag clear.
                if (request != null && !string.IsNullOrWhiteSpace(request.ChartHeaderId))
                {
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetChartAccountDetailListPaged(new CorePagedRequest<ChartAccountDetailRequest>(pageRequest, request), token);

                    if (data.Result != null)
                    {
                        // Accounts already in the selected list are left out of the suggestions,
                        // so none can be picked twice.
                        AccountCodeList = new SpecialisedObservableCollection<ChartAccountDetailResponseViewModel>(data.Result.Where(x => !SelectedAccountCodeList.Where(y => y.AccountId == x.AccountId).Any()).Select(x => new ChartAccountDetailResponseViewModel(x, NavigationContext)).ToList());
                        _noSuggestionFoundFlag = false;
                    }
                    else
                    {
                        AccountCodeList = null;
                        _noSuggestionFoundFlag = true;
                    }
                }
                else
                {
                    AccountCodeList = null;
                    _noSuggestionFoundFlag = true;
                }

                // Raised so bindings to the search text are notified after the flag and
                // suggestions have changed.
                RaisePropertyChanged(() => AccountCodeSearchText);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Fetches the running-cost recalculation header for the company and the To date, using the
        /// current token without replacing it. With no company id or no To date, _header keeps its
        /// earlier value. The method is async void, so callers cannot wait for it.
        /// </summary>
        private async void GetReportHeaderForToDate()
        {
            var token = GetCurrentCancellationToken();

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && ToDate.HasValue)
            {
                AddIsBusy();
                try
                {
                    _header = await VMService.DataService.AccountsServiceCoreAPI.RunningCostRecalReportHeaderDetails(new RunningCostRecalReportHeaderDetailRequest() { CoyId = AccountingCompanyId, ReportDateTo = ToDate.Value, ReportType = ReportDefinitionType.RunningCostRecalculation.GetKeyValue() }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Handles queue responses from the notification service, but acts only on the fleet
        /// vessel-wise request id.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage?.ResponseId == _reportRequestFleetVesWiseId)
            {
                // An existing file is opened with its associated program through Process.Start. A
                // failed response shows an error; a success with no file shows nothing.
                if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report");
                }
            }
        }

        /// <summary>
        /// Shows the monthly-budget option only for BC1 or BC1 summary, in vessel mode, for output
        /// other than Word, when the company flag is true. Otherwise the option is hidden and both
        /// budget flags are cleared. Every call also turns the auxiliary option off, so each format
        /// or report-kind change drops it.
        /// </summary>
        private void CheckMonthlyBudgetVisibility()
        {
            // _includeMonthlyDistrReport == true treats null the same as false.
            if (((IsBC1 || IsBC1Summary) && (IsVessel && !IsWord) && _includeMonthlyDistrReport == true))
            {
                IsMonthlyBudgetVisible = true;
            }
            else
            {
                IsMonthlyBudgetVisible = false;
                IsMonthlyBudget = false;
                IsMonthlyBudgetChecked = false;
            }
            IsIncludeAux = false;
        }

        /// <summary>
        /// This returns a financial-year start that is on or before fromDate. It moves the start
        /// by whole years to the year of fromDate. For example, fromDate 15 Mar 2024 with a start of
        /// 1 Apr 2025 first becomes 1 Apr 2024, and then 1 Apr 2023 because that is still after 15
        /// Mar. With fromDate 10 May 2026 and a start of 1 Apr 2024 the start becomes
        /// 1 Apr 2026.
        /// </summary>
        public DateTime GetAdjustedFinancialYearStart(DateTime fromDate, DateTime initialFinancialYearStart)
        {
            // Normalize both dates to ensure only Year, Month, and Day are considered
            DateTime fromDateNormalized = fromDate.Date;
            DateTime initialStartNormalized = initialFinancialYearStart.Date;

            // Calculate the difference in years
            int yearsDifference = fromDateNormalized.Year - initialStartNormalized.Year;

            // Adjust the financialYearStart by the year difference
            if (yearsDifference != 0)
            {
                // AddYears moves the start by whole years to the year of fromDate.
                initialStartNormalized = initialStartNormalized.AddYears(yearsDifference);
            }

            // Ensure alignment by checking if adjustment causes overflow in months
            if (initialStartNormalized >= fromDateNormalized &&
                initialStartNormalized.Month != fromDateNormalized.Month)
            {
                initialStartNormalized = initialStartNormalized.AddYears(-1);
            }

            return initialStartNormalized;
        }

        /// <summary>
        /// True only in fleet mode, for the Summary or BC1 Summary fleet types, with Excel output.
        /// </summary>
        private void ShowAndHideGlDescription()
        {
            IsVisibleShowGlDescription = !IsVessel && (IsReportTypeBC1Summary || IsReportTypeSummary) && IsExcel;
        }

        /// <summary>
        /// Auxiliary-value version of PrintStandardReportAsync, with the same account range, list
        /// and parameter rules. Excel uses the auxiliary Excel template; PDF and Word use the
        /// auxiliary PDF-layout template.
        /// </summary>
        private async Task PrintStandardAuxReportAsync()
        {
            string AccountCodeListCSV = null;
            if (SelectedAccountCodeList != null && SelectedAccountCodeList.Any())
                AccountCodeListCSV = string.Join(",", SelectedAccountCodeList.Select(x => x.AccountId.ToString()));

            string fromAccountCode = null;
            string toAccountCode = null;

            if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
            {
                fromAccountCode = FromAccountLookup.SelectedItem.AccountId;
            }

            if (ToAccountLookup != null && ToAccountLookup.SelectedItem != null)
            {
                toAccountCode = ToAccountLookup.SelectedItem.AccountId;
            }

            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {

                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselA_R_GeneralLedgerWithAux_ExcelFormat.GetKeyValue(), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselA_R_GeneralLedgerWithAux_PDFFormat.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.XLSX : IsPDF ? ReportExportTypes.PDF : ReportExportTypes.DOCX;

                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@accountingCompanyId"))
                    {
                        p.ValueToSet = new List<object>() { _accountingCompanyDetails.CoyId };
                        p.ParameterName = p.ParameterName.TrimEnd();
                    }
                    else if (p.ParameterName.Equals("@AccountingCompanyId"))
                        p.ValueToSet = new List<object>() { _accountingCompanyDetails.CoyId };
                    else if (p.ParameterName.Contains("@FromDate"))
                        p.ValueToSet = new List<object>() { FromDate.Value.Date };
                    else if (p.ParameterName.Contains("@ToDate"))
                        p.ValueToSet = new List<object>() { ToDate.Value.Date };
                    else if (p.ParameterName.Contains("@FinancialYearStartDate"))
                        p.ValueToSet = new List<object>() { _financialCurrentYearStart };
                    else if (p.ParameterName.Contains("@AccountIdList"))
                        p.ValueToSet = new List<object>() { AccountCodeListCSV };
                    else if (p.ParameterName.Contains("@AccountIdFrom"))
                        p.ValueToSet = new List<object>() { fromAccountCode };
                    else if (p.ParameterName.Contains("@AccountIdTo"))
                        p.ValueToSet = new List<object>() { toAccountCode };
                    else if (p.ParameterName.Contains("VesselName"))
                        p.ValueToSet = new List<object>() { _vesselName };
                    else if (p.ParameterName.Contains("BaseCurrency"))
                        p.ValueToSet = new List<object>() { _accountingCompanyDetails != null && !string.IsNullOrWhiteSpace(_accountingCompanyDetails.CoyCurr) ? _accountingCompanyDetails.CoyCurr : "" };
                    else if (p.ParameterName.Contains("IsVessel"))
                        p.ValueToSet = new List<object>() { _isVessel };
                    else if (p.ParameterName.Contains("@IsOffice"))
                        p.ValueToSet = new List<object>() { false };
                    else if (p.ParameterName.Contains("@bExcludeIntermediateAccruals"))
                        p.ValueToSet = new List<object>() { ExcludeIntermediateAccruals };

                    if (p.ParameterName.Contains("@IsComment"))
                        p.ValueToSet = new List<object>() { IsIncludeComments };
                    if (p.ParameterName.Contains("@IsBudget"))
                        p.ValueToSet = new List<object>() { IsBudgetedOrUnBudgeted };
                    if (p.ParameterName.Contains("@VesName"))
                        p.ValueToSet = new List<object>() { CheckVesselName };
                    if (p.ParameterName.Contains("IsShowComment"))
                        p.ValueToSet = new List<object>() { IsShowRunningCostComments };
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

        private RelayCommand _printCommand;
        /// <summary>
        /// Created on first use. Cleanup drops it, so a later access creates a new command.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        /// <summary>
        /// Releases child controls and lists through their backing fields, so no change
        /// notifications are raised during teardown. The notification handler added in Initialise
        /// is removed before the base cleanup; an event subscription that stays in place keeps this
        /// object referenced and ReportCreated called.
        /// </summary>
        public override void Cleanup()
        {
            CleanupAccountCode();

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
            if (_selectedAccountCodeList != null)
            {
                _selectedAccountCodeList.Cleanup();
                _selectedAccountCodeList = null;
            }
            _printCommand = null;
            _header = null;

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }

        /// <summary>
        /// Clears and drops the suggestion list; it runs before each new search and during Cleanup.
        /// </summary>
        private void CleanupAccountCode()
        {
            if (AccountCodeList != null)
            {
                AccountCodeList.Cleanup();
                AccountCodeList = null;
            }
        }

        #endregion
    }
}
