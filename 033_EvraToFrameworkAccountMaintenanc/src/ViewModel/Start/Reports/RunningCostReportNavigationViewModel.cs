/*
 * Builds and queues running-cost reports for either one vessel or a whole fleet. Picking a vessel
 * looks up its accounting company, which fills the financial-year bounds, the default date range
 * and the monthly-distribution setting, and then loads the report types. In fleet mode,
 * GetReportTypeList is handed to the fleet control as its callback. Changing the report type or
 * the export format recomputes which options are visible. The print and comment-report commands
 * validate first, then route by RdmId either to one shared fleet request or to a per-report method
 * that fetches a definition, fills its parameters and queues it. A messenger notice then passes
 * the returned request id on for download.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class RunningCostReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Declarations

        /// <summary>
        /// Holds the id returned by the last queued request, from either the fleet call or
        /// InitiateReportRequest. ReportRequestAlert treats a blank value as failure.
        /// </summary>
        private string _reportRequestId = null;
        /// <summary>
        /// The financial-year bounds come from the accounting-company lookup and stay null until a
        /// company has loaded. ValidDateRange and AreDatesValidForQuaterly compare the chosen dates
        /// against them.
        /// </summary>
        private DateTime? _financialYearStartDate = null;
        private DateTime? _financialYearEndDate = null;
        /// <summary>
        /// The previous year is derived, not fetched, so the two ranges sit end to end with no gap
        /// between them.
        /// </summary>
        private DateTime? _previousFinancialYearStartDate = null;
        private DateTime? _previousFinancialYearEndDate = null;
        /// <summary>
        /// The fleet report-name helpers set this when the RdmId has no matching report, which
        /// tells PrintFleetReportAsync to skip the service call. It is reset to false before each
        /// name lookup.
        /// </summary>
        private bool _hasNoReport = false;
        /// <summary>
        /// Backing fields for the lazily created commands. Cleanup nulls them, so the getters would
        /// build new commands on the next access.
        /// </summary>
        private RelayCommand _printCommand;
        private RelayCommand _commentsReportCommand;

        #endregion Declarations

        #region Properties 

        private string _vesselAccountingCompannyName;
        public string VesselAccountingCompanyName
        {
            get { return _vesselAccountingCompannyName; }
            set { Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value); }
        }

        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        private bool _allowToSelectReport;
        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set { Set(() => AllowToSelectReport, ref _allowToSelectReport, value); }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }
        /// <summary>
        /// GetMonthlyDistFlagForAllVessels sets this to true at the start and clears it whenever it
        /// shows a missing-data dialog. The fleet report only goes out if it is still true at the
        /// end.
        /// </summary>
        private bool _isMonthlyDistValidate = false;


        private SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        public SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }

        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set
            {
                // Set returns true only when the value really changes, so reselecting the same
                // item does not recompute option visibility.
                if (Set(() => SelectedReportType, ref _selectedReportType, value))
                {
                    OnSelectedReportTypeChanged();

                }
            }
        }

        /// <summary>
        /// Filled by GetDecimalPlacesList. Each entry's Description, not its Identifier, is the
        /// value that reaches reports as the rounding setting.
        /// </summary>
        private List<Lookup> _decimalPlacesList;
        public List<Lookup> DecimalPlacesList
        {
            get { return _decimalPlacesList; }
            set { Set(() => DecimalPlacesList, ref _decimalPlacesList, value); }
        }

        private Lookup _selectedDecimalPlace;
        public Lookup SelectedDecimalPlace
        {
            get { return _selectedDecimalPlace; }
            set { Set(() => SelectedDecimalPlace, ref _selectedDecimalPlace, value); }
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private bool _isShowAccountCode;
        public bool IsShowAccountCode
        {
            get { return _isShowAccountCode; }
            set { Set(() => IsShowAccountCode, ref _isShowAccountCode, value); }
        }

        private bool _isSuppressZeroLines;
        public bool IsSuppressZeroLines
        {
            get { return _isSuppressZeroLines; }
            set { Set(() => IsSuppressZeroLines, ref _isSuppressZeroLines, value); }
        }

        private bool _isPDF;
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get { return _isExcel; }
            set 
            {
                // The exclude-accrual and monthly budget options depend on IsExcel, so a real
                // change in format reruns the visibility logic.
                if(Set(()=>IsExcel , ref _isExcel, value))
                {
                    OnSelectedReportTypeChanged();
                }
            }
        }
        private bool _isWord;
        public bool IsWord
        {
            get { return _isWord; }
            set 
            {
                // Choosing Word hides the monthly budget option, so a change must recompute
                // visibility here too.
                if(Set(()=>IsWord , ref _isWord , value))
                {
                    OnSelectedReportTypeChanged();
                }
            }
        }
        private bool _isShowAccountCodeVisible;
        public bool IsShowAccountCodeVisible
        {
            get { return _isShowAccountCodeVisible; }
            set { Set(() => IsShowAccountCodeVisible, ref _isShowAccountCodeVisible, value); }
        }

        private bool _isCommentsReportVisible;
        public bool IsCommentsReportVisible
        {
            get { return _isCommentsReportVisible; }
            set { Set(() => IsCommentsReportVisible, ref _isCommentsReportVisible, value); }
        }

        private bool _isExportAsVisible;
        public bool IsExportAsVisible
        {
            get { return _isExportAsVisible; }
            set { Set(() => IsExportAsVisible, ref _isExportAsVisible, value); }
        }

        private bool _isPublishReport;
        public bool IsPublishReport
        {
            get { return _isPublishReport; }
            set { Set(() => IsPublishReport, ref _isPublishReport, value); }
        }

        private bool _isPublishReportVisible;
        public bool IsPublishReportVisible
        {
            get { return _isPublishReportVisible; }
            set { Set(() => IsPublishReportVisible, ref _isPublishReportVisible, value); }
        }

        private bool _isQuerterlyReport;
        public bool IsQuerterlyReport
        {
            get { return _isQuerterlyReport; }
            set { Set(() => IsQuerterlyReport, ref _isQuerterlyReport, value); }
        }

        private bool _isShowLogo;
        public bool IsShowLogo
        {
            get { return _isShowLogo; }
            set { Set(() => IsShowLogo, ref _isShowLogo, value); }
        }

        private bool _isDecPlacesVisible;
        public bool IsDecPlacesVisible
        {
            get { return _isDecPlacesVisible; }
            set { Set(() => IsDecPlacesVisible, ref _isDecPlacesVisible, value); }

        }

        /// <summary>
        /// Fills parameters whose name contains ExcludeCPCAcc. OnSelectedReportTypeChanged forces
        /// it to true whenever the monthly budget option is hidden.
        /// </summary>
        private bool _IsExcludeAccrual;
        public bool IsExcludeAccrual
        {
            get { return _IsExcludeAccrual; }
            set { Set(() => IsExcludeAccrual, ref _IsExcludeAccrual, value); }

        }

        private bool _IsExcludeAccrualVisible;
        public bool IsExcludeAccrualVisible
        {
            get { return _IsExcludeAccrualVisible; }
            set { Set(() => IsExcludeAccrualVisible, ref _IsExcludeAccrualVisible, value); }

        }
        private bool _isMonthlyBudgetVisible;
        public bool IsMonthlyBudgetVisible
        {
            get { return _isMonthlyBudgetVisible; }
            set { Set(() => IsMonthlyBudgetVisible, ref _isMonthlyBudgetVisible, value); }
        }

        /// <summary>
        /// Result of the last monthly-distribution check. It is refreshed only when
        /// IsMonthlyBudgetChecked is true and is read only together with that flag, so a stale
        /// value has no effect while the box is unticked.
        /// </summary>
        private bool _checkMonthlyDistribution;
        public bool CheckMonthlyDistribution
        {
            get { return _checkMonthlyDistribution; }
            set { Set(() => CheckMonthlyDistribution, ref _checkMonthlyDistribution, value); }
        }

        private bool _isMonthlyBudgetChecked;
        public bool IsMonthlyBudgetChecked
        {
            get { return _isMonthlyBudgetChecked; }
            set { Set(() => IsMonthlyBudgetChecked, ref _isMonthlyBudgetChecked, value); }
        }

        /// <summary>
        /// Company details from the most recent lookup. It is null after a cancelled or empty
        /// lookup, in which case CheckMonthlyBudgetDistributionExist loads it again before
        /// checking.
        /// </summary>
        private AccountingCompanyPreview _accountingCompanyPreview;

        #region Vessel or Fleet properties 
        private bool _isVessel;
        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {

                // Switching between vessel and fleet mode clears the other mode's selection and
                // the report list, through OnIsVesselChanged.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }

        private FleetVesselsListControlViewModel _fleetControl;
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }

        private bool _isVesselWise;
        public bool IsVesselWise
        {
            get { return _isVesselWise; }
            set
            {
                if (Set(() => IsVesselWise, ref _isVesselWise, value))
                {
                    // Whenever this flag actually changes, in either direction, the export format
                    // is set back to Excel.
                    IsExcel = true;

                }
            }
        }

        private bool _isExcelWise;
        public bool IsExcelWise
        {
            get { return _isExcelWise; }
            set 
            {
                // PDF availability follows this flag through OnIsExcelWiseChanged.
                if(Set(()=> IsExcelWise , ref _isExcelWise , value))
                {
                    OnIsExcelWiseChanged();
                    
                }
            }
        }
        private bool _isPdfEnabled;
        public bool IsPdfEnabled
        {
            get { return _isPdfEnabled; }
            set { Set(()=>IsPdfEnabled , ref _isPdfEnabled, value); }
        }
        #endregion

        #region Running cost comments
        private bool _isShowRunningCostComments;
        public bool IsShowRunningCostComments
        {
            get { return _isShowRunningCostComments; }
            set { Set(() => IsShowRunningCostComments, ref _isShowRunningCostComments, value); }
        }
        /// <summary>
        /// Copied from the accounting-company lookup. In vessel mode the monthly budget option only
        /// appears when this is true.
        /// </summary>
        private bool _includeMonthlyDistrReport;
        /// <summary>
        /// Turned on at every report type change and turned off only for id 15 exported to Excel.
        /// </summary>
        private bool _isExcludeAccrualCommentsReportVisible;
        public bool IsExcludeAccrualCommentsReportVisible
        {
            get { return _isExcludeAccrualCommentsReportVisible; }
            set { Set(() => IsExcludeAccrualCommentsReportVisible, ref _isExcludeAccrualCommentsReportVisible, value); }
        }
        #endregion

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The base receives the title twice and no icon. Outside the designer nothing is set here,
        /// because runtime setup happens in Initialise.
        /// </summary>
        public RunningCostReportNavigationViewModel()
            : base("Running Cost", "Running Cost", (BaseIconViewModel)null)
        {
            // Design mode gets a fixed sample vessel, dates and options, so the view renders in
            // the designer without any service calls.
            if (IsInDesignMode)
            {
                INavigationContext designContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                VesselLookupControl = new VesselLookupControlViewModel(designContext, null, true);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                {
                    Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "DEMO001", VesselName = "SAMPLE VESSEL", AccountingCompanyId = "3480" })
                };
                VesselAccountingCompanyName = "Test 1";
                FromDate = DateTime.Now.AddDays(-1);
                ToDate = DateTime.Now;
                DecimalPlacesList = new List<Lookup>();
                DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
                IsShowAccountCode = true;
                IsSuppressZeroLines = true;
                IsShowAccountCodeVisible = true;
                IsExcel = true;
            }
        }

        #endregion Constructors

        #region Command Handlers

        public RelayCommand PrintCommand
        {
            // Created on first access and reused after that.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }
        public RelayCommand CommentsReportCommand
        {
            get { return _commentsReportCommand ?? (_commentsReportCommand = new RelayCommand(PrintCommentsReport)); }
        }

        #endregion Command Handlers

        #region Methods

        /// <summary>
        /// The order of steps matters. Validation rules exist before any property is set, and both
        /// child controls exist before the mode flags fire their change handlers, which read
        /// FleetControl and VesselLookupControl.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            ReportTypeList = new SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel>();
            // The fleet control receives GetReportTypeList as its callback, which is how fleet
            // mode loads report types. The vessel lookup reports selections through
            // VesselLookupControl_SelectedItemChanged.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, GetReportTypeList, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.All }, true);
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, selectedItemChangedAction: VesselLookupControl_SelectedItemChanged);
            GetDecimalPlacesList();
            IsExcel = true;
            // IsVessel going from its default false to true runs OnIsVesselChanged, which discards
            // the report list created above. GetReportTypeList builds a new one before any load.
            IsVessel = true;
            IsVesselWise = true;
            // Raised explicitly so the view picks up IsVesselWise even if the setter found no
            // change.
            RaisePropertyChanged(() => IsVesselWise);
            // Leaves the options in their state for when no report is selected.
            ResetVisibility();
            base.Initialise();
        }

        private void CreateValidationRules()
        {

            // The company id is required only in vessel mode. Fleet mode relies on
            // FleetControl.Validate, called from Print and PrintCommentsReport.
            this.AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                if (IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId))
                {
                    return "Vessel name is missing.";
                }
                return null;
            });

            this.AddPropertyValidation(() => FromDate, () =>
            {
                string result = string.Empty;
                if (FromDate == null && FromDate == null)
                {
                    result = "From date is missing.";
                }
                return result;
            });

            this.AddPropertyValidation(() => ToDate, () =>
            {
                string result = string.Empty;
                if (ToDate == null && ToDate == null)
                {
                    result = "To date is missing.";
                }

                // Equal dates pass, so a single-day range is allowed.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }
                return result;
            });

            // A report type is demanded only when the list is selectable and a vessel is picked.
            // So no error appears before a vessel is chosen, or when no company id was available
            // to load the list.
            this.AddPropertyValidation(() => SelectedReportType, () =>
            {
                if (SelectedReportType == null && AllowToSelectReport && VesselLookupControl != null
                    && VesselLookupControl.SelectedItem != null)
                {
                    return "Report type is missing.";
                }

                return null;
            });
        }

        /// <summary>
        /// Recomputes option visibility from scratch: ResetVisibility restores the defaults, then
        /// each block below turns options on for particular RdmId values. Later blocks overwrite
        /// earlier ones, so their order matters. The fleet-mode block runs last, which means fleet
        /// mode always ends with publish and exclude-accrual hidden and monthly budget unticked.
        /// </summary>
        private void OnSelectedReportTypeChanged()
        {
            ResetVisibility();
            // Account code display is switched off at every change and switched back on only for
            // the ids listed next, so an earlier tick does not carry over to a report that hides
            // the option.
            IsShowAccountCode = false;
            IsDecPlacesVisible = true;
            IsExcludeAccrualCommentsReportVisible = true;
           

            // For these ids the account-code option is both shown and ticked.
            if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId)
                && (SelectedReportType.Entity.RdmId == "15" || SelectedReportType.Entity.RdmId == "25"
                || SelectedReportType.Entity.RdmId == "34" || SelectedReportType.Entity.RdmId == "35"
                || SelectedReportType.Entity.RdmId == "36" || SelectedReportType.Entity.RdmId == "16"
                || SelectedReportType.Entity.RdmId == "22" || SelectedReportType.Entity.RdmId == "19"))
            {
                IsShowAccountCode = true;
                IsShowAccountCodeVisible = true;

                // Publish is offered only for the chart form of ids 15, 16, 19 and 36. Id 24 gets
                // it further down regardless of chart type.
                if (SelectedReportType.Entity.ChartType == ReportDefinitionType.Chart
                    && (SelectedReportType.Entity.RdmId == "15" || SelectedReportType.Entity.RdmId == "16"
                    || SelectedReportType.Entity.RdmId == "19" || SelectedReportType.Entity.RdmId == "36"))
                {
                    IsPublishReportVisible = true;
                }
            }

            if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId))
            {
                if (SelectedReportType.Entity.RdmId == "49")
                {
                    IsCommentsReportVisible = true;
                }
            }

            // Ids 49 and 96 hide the export format choice.
            if ((SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId)
                && SelectedReportType.Entity.RdmId == "49") ||
                (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId))
                && SelectedReportType.Entity.RdmId == "96")
            {
                IsExportAsVisible = false;
            }

            if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId) && SelectedReportType.Entity.RdmId == "24")
            {
                IsPublishReportVisible = true;
            }

            // Only id 15 exported to Excel hides IsExcludeAccrualCommentsReportVisible and shows
            // IsExcludeAccrualVisible instead.
            if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId)
                && IsExcel && SelectedReportType.Entity.RdmId == "15")
            {
                IsExcludeAccrualCommentsReportVisible = false;
                IsExcludeAccrualVisible = true;
            }

            // Monthly budget is offered when Word is not chosen, the id is outside the excluded
            // set, and either the company includes monthly distribution or the screen is in fleet
            // mode. For example, id 15 in vessel mode with Excel and a company flag of true shows
            // the option unticked. Switching to Word hides it and forces IsExcludeAccrual to true.
            if (SelectedReportType != null && SelectedReportType.Entity != null &&
                IsWord == false &&
                (_includeMonthlyDistrReport || !IsVessel) &&
                SelectedReportType.Entity.RdmId != "34" && SelectedReportType.Entity.RdmId != "19"
                 && SelectedReportType.Entity.RdmId != "24" && SelectedReportType.Entity.RdmId != "91"
                && SelectedReportType.Entity.RdmId != "20" && SelectedReportType.Entity.RdmId != "21" &&
                SelectedReportType.Entity.RdmId != "33")

            {
                IsMonthlyBudgetVisible = true;
                IsMonthlyBudgetChecked = false;
            }
            else
            {
                IsMonthlyBudgetChecked = false;
                IsMonthlyBudgetVisible = false;
                IsExcludeAccrual = true;
            }
            // Fleet mode overrides the blocks above, even for ids that showed these options.
            if(!IsVessel)
            {
                IsMonthlyBudgetChecked = false;
                IsPublishReportVisible = false;
                IsExcludeAccrualVisible = false;
            }

            RaisePropertyChanged(nameof(OnSelectedReportTypeChanged));
        }

        /// <summary>
        /// A blank id means nothing was queued. Otherwise the user is told, and the id is broadcast
        /// so the download can follow.
        /// </summary>
        private void ReportRequestAlert(string reportRequestId)
        {
            if (String.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                SendRequestMessenger(reportRequestId);
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // The request asks for the downloaded file to be opened with a success message. The
            // message is addressed with this screen's NavigationContext.ID and marked Processed.
            var request = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                SuccessMessage = "Report generated successfully.",
                ShowFileDownloadedMessage = true
            };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Processed, NavigationContext.ID));
        }

        /// <summary>
        /// Checks only that the end date stays within the financial year that the start date falls
        /// in. If FromDate lies in neither the current nor the previous year, or the years are not
        /// loaded yet, every comparison is false and the method returns true without a warning. For
        /// example, a start in the previous year with an end in the current year fails with the
        /// previous-year warning.
        /// </summary>
        private bool ValidDateRange()
        {
            bool valid = true;
            if (FromDate >= _financialYearStartDate && FromDate <= _financialYearEndDate)
            {
                //checking end date is withing same financial year.
                if (!(ToDate >= _financialYearStartDate && ToDate <= _financialYearEndDate))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Report End-Date is outside financial year");
                    valid = false;
                }
            }
            else if (FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate)
            {
                //checking end date is within same previous financial year.
                if (!(ToDate >= _previousFinancialYearStartDate && ToDate <= _previousFinancialYearEndDate))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Report End-Date is outside previous financial year");
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Two fixed choices whose Description is the number of rounding digits, 0 or 2. The first
        /// entry, 0, becomes the default.
        /// </summary>
        private void GetDecimalPlacesList()
        {
            DecimalPlacesList = new List<Lookup>();
            DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });
            DecimalPlacesList.Add(new Lookup() { Identifier = "2", Description = "2" });
            if (DecimalPlacesList != null && DecimalPlacesList.Any())
            {
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
            }
        }
         
        /// <summary>
        /// A selected vessel with a company id starts the company lookup, which then reloads the
        /// report types. Any other selection clears the company id, the company name and the report
        /// list.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            AccountingCompanyId = (selectedVessel != null && selectedVessel.Entity != null && !String.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId)) ? selectedVessel.Entity.AccountingCompanyId : null;

            if (selectedVessel != null && selectedVessel.Entity != null && !String.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                // Busy is added here and removed by GetAccountingCompanyByCoyIdAsync, because
                // isCalledForMonthlyBudget is false. The task is not awaited, so this handler
                // returns at once.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                Task getAccountingCompany = GetAccountingCompanyByCoyIdAsync(selectedVessel.Entity.AccountingCompanyId, token, false);
            }
            else
            {
                VesselAccountingCompanyName = null;
                if (ReportTypeList != null && ReportTypeList.Any())
                {
                    ReportTypeList.Clear();
                }
            }
        }

        /// <summary>
        /// Loads the company and resets the dates from it. A cancelled call leaves
        /// _accountingCompanyPreview null, so the company name, year bounds and dates keep their
        /// previous values. Whatever the outcome, it ends by reloading the report list for
        /// AccountingCompanyId, which replaces ReportTypeList and clears SelectedReportType.
        /// </summary>
        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId, CancellationToken token, bool isCalledForMonthlyBudget)
        {
            _accountingCompanyPreview = null;
            try
            {
                _accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The monthly-budget caller manages its own busy count. So only the
                // vessel-selection path removes the busy mark added in
                // VesselLookupControl_SelectedItemChanged.
                if (!isCalledForMonthlyBudget)
                {
                    RemoveIsBusy();
                }
            }

            if (_accountingCompanyPreview != null)
            {
                VesselAccountingCompanyName = _accountingCompanyPreview.AccountingCompanyName;

                _financialYearStartDate = _accountingCompanyPreview.FinancialYearStartDate;
                _financialYearEndDate = _accountingCompanyPreview.FinancialYearEndDate;
                // For example, a year starting on the first day of a month gives a previous year
                // that runs from that day one year earlier to the last day of the month before the
                // current start.
                _previousFinancialYearStartDate = _financialYearStartDate.Value.AddYears(-1);
                _previousFinancialYearEndDate = _financialYearStartDate.Value.AddDays(-1);

                // The default range runs from the current financial-year start to today, with the
                // time of day dropped.
                FromDate = _accountingCompanyPreview.FinancialYearStartDate;
                ToDate = DateTime.Now.Date;

                _includeMonthlyDistrReport = _accountingCompanyPreview.IncludeMonthlyDistrReport;
            }
            GetReportTypeList(AccountingCompanyId);
        }

        /// <summary>
        /// Used both after a vessel's company loads and as the fleet control's callback, so the id
        /// is either a company id or a fleet id. The list and selection are reset first, so no
        /// report from the previous choice remains. AllowToSelectReport becomes true as soon as the
        /// load starts, not when it ends. A null or empty id leaves the list empty and
        /// unselectable.
        /// </summary>
        private void GetReportTypeList(string coyOrFleetId)
        {
            AllowToSelectReport = false;
            ReportTypeList = new SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel>();
            SelectedReportType = null;
            if (!string.IsNullOrEmpty(coyOrFleetId))
            {
                Task getReportHeaders = GetReportsHeader(coyOrFleetId);
                AllowToSelectReport = true;
            }
        }

        /// <summary>
        /// Fetches the report headers for the id in the current mode, IsVessel, and appends them as
        /// item view models. A cancelled fetch returns with the list still empty.
        /// </summary>
        private async Task GetReportsHeader(string coyOrFleetId)
        {
            List<VesselCostReportHeaderResponseMain> result = null;
            if (!string.IsNullOrWhiteSpace(coyOrFleetId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    HeaderReportsRequest reportHeaderRequest = new HeaderReportsRequest() { CoyOrFleetId = coyOrFleetId, isVessel = IsVessel, MasterReportsType = ReportMasterType.VesselCostReport };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
                    // Every letter L is stripped from each RdmId so the ids match the plain
                    // numeric cases in the switches. For example, "L15" becomes "15".
                    result.ForEach(x => x.RdmId = x.RdmId.Replace("L", ""));
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null)
                {
                    ReportTypeList.AddRange(result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList());
                    // Account code and option visibility are reset because SelectedReportType was
                    // cleared before the load.
                    IsShowAccountCode = false;
                    ResetVisibility();
                }
            }
        }

        /// <summary>
        /// Quarterly reports must start exactly on the current financial-year start. They must end
        /// on one of four quarter ends: the start plus three, six or nine months, minus one day, or
        /// the year end. For example, a year starting on the first of a month has its first quarter
        /// end on the last day of the third month.
        /// </summary>
        private bool AreDatesValidForQuaterly()
        {
            if (FromDate != _financialYearStartDate)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be current financial year start date for quarterly report.");
                return false;
            }
            else
            {
                DateTime? FirstQuarterEndDate = _financialYearStartDate.Value.AddMonths(3).AddDays(-1);
                DateTime? SecondQuarterEndDate = _financialYearStartDate.Value.AddMonths(6).AddDays(-1);
                DateTime? ThirdQuarterEndDate = _financialYearStartDate.Value.AddMonths(9).AddDays(-1);
                DateTime? FourthQuarterEndDate = _financialYearEndDate;

                if (ToDate != FirstQuarterEndDate && ToDate != SecondQuarterEndDate && ToDate != ThirdQuarterEndDate && ToDate != FourthQuarterEndDate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be one of the quarter end date for quarterly report.");
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The baseline shared by report-type changes and list loads: every optional control is
        /// hidden except the export format choice.
        /// </summary>
        private void ResetVisibility()
        {
            IsShowAccountCodeVisible = false;
            IsCommentsReportVisible = false;
            IsExportAsVisible = true;
            IsPublishReportVisible = false;
            IsDecPlacesVisible = false;
            IsExcludeAccrualVisible = false;
            IsMonthlyBudgetVisible = false;
            
        }

        /// <summary>
        /// Returns whether the company has monthly budget distribution for the financial year and
        /// the chosen start date. It adds one busy mark and removes it on every path. A cancelled
        /// check, or a company that cannot be loaded, yields false, which callers treat as no
        /// distribution.
        /// </summary>
        private async Task<bool> CheckMonthlyBudgetDistributionExist(string coyId)
        {
            AddIsBusy();
            if (_accountingCompanyPreview == null)
            {
                // Passing true keeps the lookup from touching the busy count. It reuses whatever
                // token is current instead of creating one.
                await GetAccountingCompanyByCoyIdAsync(coyId, GetCurrentCancellationToken(), true);
            }

            if (_accountingCompanyPreview != null)
            {
                MonthlyBudgetExistRequest request = new MonthlyBudgetExistRequest()
                {
                    CoyId = coyId,
                    FinancialStartDate = _accountingCompanyPreview.FinancialYearStartDate,
                    FinancialEndDate = _accountingCompanyPreview.FinancialYearEndDate,
                    SelectedFromDate = FromDate
                };

                try
                {
                    bool res = await VMService.DataService.AccountsServiceCoreAPI.CheckMonthlyBudgetDistributionExist(request, GetCurrentCancellationToken());
                    return res;
                }
                catch (OperationCanceledException) { return false; }
                finally { RemoveIsBusy(); }
            }
            RemoveIsBusy();
            return false;
        }
        
        /// <summary>
        /// Shown in place of the report when monthly budget is ticked but the distribution check
        /// returned false.
        /// </summary>
        private void AlterBoxMessage()
        {
            DialogParameters parameters = new DialogParameters
                    {
                        Content = "Monthly budget distribution is not available.",
                        OkButtonContent = "OK",
                    };
            VMService.DialogService.Alert(parameters);
        }

        #region Report Generation
        /// <summary>
        /// Vessel mode needs the property rules plus the financial-year range check. Fleet mode
        /// needs the property rules plus FleetControl's validation. The single &amp; evaluates both
        /// validations, so both sets of errors appear together.
        /// </summary>
        private void Print()
        {
            if ((IsVessel && Validate() && ValidDateRange()) || (!IsVessel && Validate() & FleetControl.Validate()))
            {

                if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId))
                {
                    // A non-blank fleet id takes the shared fleet route. If monthly budget is
                    // ticked, that route first checks every vessel's monthly distribution.
                    // Otherwise the RdmId picks a per-report method.
                    if (!string.IsNullOrWhiteSpace(FleetControl.FleetId))
                    {
                        if (IsMonthlyBudgetChecked)
                        {                            
                            Task monthlyDistCheck = GetMonthlyDistFlagForAllVessels(FleetControl, false);
                        }
                        else 
                        {
                            Task fleetReport = PrintFleetReportAsync(false);
                        }
                    }
                    else
                    {
                        // Each case starts a report task without awaiting it. Ids 20, 21 and 33
                        // only show an info message, and any id not listed falls back to the
                        // total-average report.
                        switch (SelectedReportType.Entity.RdmId)
                        {
                            case "15": //4Month Current
                            case "25": // Expense
                            case "35": // Consumption
                                PrintRunningCostCurrencyMonthReport();
                                break;
                            case "34": // Running Cost 4-Month Report
                                PrintRunningCostPeriodReport();
                                break;
                            case "36": // 4Month Current-MSI
                                PrintRunningCostCurrencyMonthMSIReport();
                                break;
                            case "22": // OPEX
                            case "23": // Non OPEX
                                PrintRunningCostExpensesReport();
                                break;
                            case "19": // Quarterly
                                PrintRunningCostQuarterlySummaryReport();
                                break;
                            case "24": // Quarterly Forecast
                                PrintRunningCostQuarterlyForecastReport();
                                break;
                            case "91": //Result
                                PrintRunningCostResultReport();
                                break;
                            case "16": // Operational
                                PrintRunningCostOperationalReport();
                                break;
                            case "96": // Budget V Unbudgeted
                                PrintRunningCostBudgetUnbudgetedReport();
                                break;
                            case "20": // Cosolidation REport
                            case "21": //DistributionWindow Report
                            case "33": //SOX Report
                                VMService.DialogService.AlertOnUI(MessageType.Info, "No report to display");
                                break;
                            default:
                                PrintRunningCostTotalAverageReport();
                                break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds one fleet request from the current options, picks the report name by mode and
        /// format, and queues it through the fleet service call. It uses the current token instead
        /// of creating one. The rounding value is parsed from the selected description, so choosing
        /// the second entry sends 2.
        /// </summary>
        private async Task PrintFleetReportAsync(bool isCommentsReport)
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                EvraTo.Framework.Common.Model.Finance.RunningCostsFleetVesselWiseReportRequest request = new Common.Model.Finance.RunningCostsFleetVesselWiseReportRequest()
                {
                    FleetId = FleetControl.FleetId,
                    FromDate = new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    IsShowAccountCode = IsShowAccountCode,
                    RdhId = SelectedReportType.Entity.RdhId,
                    RoundOffTo = int.Parse(SelectedDecimalPlace.Description),
                    RdmId = SelectedReportType.Entity.RdmId,
                    IsExcel = IsExcel,
                    IsExcelWise = IsExcelWise,
                    IsShowRunningCostComments = IsShowRunningCostComments,
                    IsMonthlyBudget = IsMonthlyBudgetChecked
                };

                _hasNoReport = false;

                // Comment reports are always Excel and carry the quarterly flag. Other reports use
                // the Excel name table when IsExcel is set, else the PDF table, which also covers
                // Word.
                if (isCommentsReport)
                {
                    request.IsCommentsReport = true;
                    request.IsQuerterlyReport = _isQuerterlyReport;
                    request.IsExcel = true;
                    GetReportNameForVesselWisCommentsReport(ref request);
                }
                else
                {
                    if (IsExcel)
                    {
                        GetReportNameForVesselWisReport(ref request);
                    }
                    else
                    {
                        GetReportNameForVesselWiseReportForPdf(ref request);
                    }
                }

                // For ids without a fleet report the helpers have already shown an info message,
                // so no request is sent.
                if (!_hasNoReport)
                {
                    _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.RunningCostsFleetVesselWiseReport(request, GetCurrentCancellationToken());
                    if (String.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }

                    if (reportRequest == default(ReportLight) && _reportRequestId == default(string))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
                    }
                }
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Maps RdmId to the Excel report name for fleet requests. Unlisted ids fall back to the
        /// total-average Excel report.
        /// </summary>
        private void GetReportNameForVesselWisReport(ref EvraTo.Framework.Common.Model.Finance.RunningCostsFleetVesselWiseReportRequest request)
        {
            switch (SelectedReportType.Entity.RdmId)
            {
                case "15": //4Month Current
                case "25": // Expense
                case "35": // Consumption
                    request.VesselReportName = ReportMaster.Account_RunningCost_4MCurrency_Report_Excel.GetKeyValue();
                    break;
                case "34": // Running Cost 4-Month Report
                    request.VesselReportName = ReportMaster.Account_RunningCost_Period_Report_Excel.GetKeyValue();
                    break;
                case "36": // 4Month Current-MSI
                    request.VesselReportName = ReportMaster.Account_RunningCost_4MCurrencyMSI_Report_Excel.GetKeyValue();
                    break;
                case "22": // OPEX
                case "23": // Non OPEX
                    request.VesselReportName = ReportMaster.Account_RunningCost_OPEX_NONOPEX_Report_Excel.GetKeyValue();
                    break;
                case "19": // Quarterly
                    request.VesselReportName = ReportMaster.Account_RunningCost_Quarterly_Summary_Report_Excel.GetKeyValue();
                    break;
                case "24": // Quarterly Forecast
                    request.VesselReportName = ReportMaster.Account_RunningCost_Quarterly_Forecast_Report_V2_Excel.GetKeyValue();
                    break;
                case "91": //Result
                    request.VesselReportName = ReportMaster.Account_Result_Report.GetKeyValue();
                    break;
                case "16": // Operational
                    request.VesselReportName = ReportMaster.Account_RunningCost_Operational_Report_Excel.GetKeyValue();
                    break;
                case "96": // Budget V UnBudget
                    request.VesselReportName = ReportMaster.Account_BudgetVUnbudgeted_Report_Excel.GetKeyValue();
                    break;

                case "20": // Cosolidation REport
                case "21": //DistributionWindow Report
                case "33": //SOX Report
                    _hasNoReport = true;
                    VMService.DialogService.AlertOnUI(MessageType.Info, "No report to display");
                    break;
                default:
                    request.VesselReportName = ReportMaster.Account_RunningCost_TotalAverage_Report_Excel.GetKeyValue();
                    break;
            }
        }

        /// <summary>
        /// The comments variant: ids 15, 25, 34, 35, 22 and 23 all share one comment report, and id
        /// 49 is mapped only here, matching the per-vessel comments switch.
        /// </summary>
        private void GetReportNameForVesselWisCommentsReport(ref EvraTo.Framework.Common.Model.Finance.RunningCostsFleetVesselWiseReportRequest request)
        {
            switch (SelectedReportType.Entity.RdmId)
            {
                case "15": //4Month Current
                case "25": // Expense
                case "34": // Running Cost 4-Month Report
                case "35": // Consumption
                case "22": // OPEX
                case "23": // Non OPEX
                    request.VesselReportName = ReportMaster.Account_RunningCost_4MCurrency_Report_Comment.GetKeyValue();
                    break;
                case "36": // 4Month Current-MSI
                    request.VesselReportName = ReportMaster.Account_RunningCost_4MCurrencyMSI_Report_Comment.GetKeyValue();
                    break;
                case "19": // Quarterly
                       
                    request.VesselReportName = ReportMaster.Account_RunningCost_Quarterly_Summary_Report_Comment.GetKeyValue();
                    break;
                case "24": // Quarterly Forecast
                    request.VesselReportName = ReportMaster.Account_RunningCost_QuarterlyForecast_Report_Comment.GetKeyValue();
                    break;
                case "91": // Result
                    request.VesselReportName = ReportMaster.Account_Result_Report_Comment.GetKeyValue();
                    break;
                case "16": // Operational
                    request.VesselReportName = ReportMaster.Account_RunningCost_Operational_Report_Comment.GetKeyValue();
                    break;
                case "49": // Forecast Comments
                    request.VesselReportName = ReportMaster.Account_Running_Cost_ForecastComment_Report.GetKeyValue();
                    break;

                case "20": // Cosolidation REport
                case "21": //DistributionWindow Report
                case "33": //SOX Report
                    _hasNoReport = true;
                    VMService.DialogService.AlertOnUI(MessageType.Info, "No report to display");
                    break;

                default:
                    request.VesselReportName = ReportMaster.Account_RunningCost_TotalAverage_Report_Comment.GetKeyValue();
                    break;
            }
        }

        /// <summary>
        /// The PDF variant, also used for Word. Unlike the Excel table, id 96 has no PDF report and
        /// is handled like 20, 21 and 33.
        /// </summary>
        private void GetReportNameForVesselWiseReportForPdf(ref EvraTo.Framework.Common.Model.Finance.RunningCostsFleetVesselWiseReportRequest request)
        {
            switch (SelectedReportType.Entity.RdmId)
            {
                case "15": //4Month Current
                case "25": // Expense
                case "35": // Consumption
                    request.VesselReportName = ReportMaster.Account_RunningCost_4MCurrency_Report_PDF.GetKeyValue();
                    break;
                case "34": // Running Cost 4-Month Report
                    request.VesselReportName = ReportMaster.Account_RunningCost_Period_Report_PDF.GetKeyValue();
                    break;
                case "36": // 4Month Current-MSI
                    request.VesselReportName = ReportMaster.Account_RunningCost_4MCurrencyMSI_Report_PDF.GetKeyValue();
                    break;
                case "22": // OPEX
                case "23": // Non OPEX
                    request.VesselReportName = ReportMaster.Account_RunningCost_OPEX_NONOPEX_Report_PDF.GetKeyValue();
                    break;
                case "19": // Quarterly
                    request.VesselReportName = ReportMaster.Account_RunningCost_Quarterly_Summary_Report_PDF.GetKeyValue();
                    break;
                case "24": // Quarterly Forecast
                    request.VesselReportName = ReportMaster.Account_RunningCost_Quarterly_Forecast_Report_V2_PDF.GetKeyValue();
                    break;
                case "91": //Result
                    request.VesselReportName = ReportMaster.Account_Result_Report_PDF.GetKeyValue();
                    break;
                case "16": // Operational
                    request.VesselReportName = ReportMaster.Account_RunningCost_Operational_Report_Pdf.GetKeyValue();
                    break;
                case "20": // Cosolidation REport
                case "21": //DistributionWindow Report
                case "33": //SOX Report
                case "96": //Budget V UnBudget Report
                    _hasNoReport = true;
                    VMService.DialogService.AlertOnUI(MessageType.Info, "No report to display");
                    break;
                default:
                    request.VesselReportName = ReportMaster.Account_RunningCost_TotalAverage_Report_PDF.GetKeyValue();
                    break;
            }
        }

        /// <summary>
        /// A fire-and-forget wrapper: the task is kept in a local and never awaited, so Print
        /// returns immediately. The other report wrappers below follow the same pattern.
        /// </summary>
        private void PrintRunningCostCurrencyMonthReport()
        {
            Task runningCostCurrency4Month = PrintRunningCostCurrencyMonthReportAsync();
        }

        /// <summary>
        /// Reports that may use monthly budget first ask whether distribution exists; with the box
        /// unticked, the check is skipped and the report goes straight out. For example, if the box
        /// is ticked and the check returns false, AlterBoxMessage is shown and nothing is sent.
        /// </summary>
        private async Task PrintRunningCostCurrencyMonthReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }        
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();  
            }
            else
            {
                ReportLight reportRequest = null;
                // A fresh token is created for fetching the definition.
                // ExecuteReportRequestWithParameters replaces it again before queuing.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    // Excel takes priority. Word uses the PDF definition and gets its Word format
                    // later from ExecuteReportRequestWithParameters. With no format flag set, the
                    // definition stays null and the user sees the No details found warning.
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_4MCurrency_Report_Excel.GetKeyValue(), token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_4MCurrency_Report_PDF.GetKeyValue(), token);
                    }

                    await ExecuteReportRequestWithParameters(reportRequest, false);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void PrintRunningCostPeriodReport()
        {
            Task runningCostPeriod = PrintRunningCostPeriodReportAsync();
        }

        /// <summary>
        /// There is no monthly distribution check here. Id 34 is also in the set that hides the
        /// monthly budget option.
        /// </summary>
        private async Task PrintRunningCostPeriodReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Period_Report_Excel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Period_Report_PDF.GetKeyValue(), token);
                }
                await ExecuteReportRequestWithParameters(reportRequest, false);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostCurrencyMonthMSIReport()
        {
            Task runningCostCurrency4MonthMSI = PrintRunningCostCurrencyMonthMSIReportAsync();
        }

        /// <summary>
        /// Same flow as the currency-month report, but with the MSI definitions.
        /// </summary>
        private async Task PrintRunningCostCurrencyMonthMSIReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();   
            }
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_4MCurrencyMSI_Report_Excel.GetKeyValue(), token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_4MCurrencyMSI_Report_PDF.GetKeyValue(), token);
                    }

                    await ExecuteReportRequestWithParameters(reportRequest, false);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void PrintRunningCostExpensesReport()
        {
            Task expensesReport = PrintRunningCostExpensesReportAsync();
        }

        private async Task PrintRunningCostExpensesReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();  
            }
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_OPEX_NONOPEX_Report_Excel.GetKeyValue(), token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_OPEX_NONOPEX_Report_PDF.GetKeyValue(), token);
                    }

                    await ExecuteReportRequestWithParameters(reportRequest, false);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void PrintRunningCostQuarterlySummaryReport()
        {
            Task quartelySummary = PrintRunningCostQuarterlySummaryReportAsync();
        }

        /// <summary>
        /// This quarterly report does not run AreDatesValidForQuaterly. The only date checks are
        /// the ones Print ran before dispatching.
        /// </summary>
        private async Task PrintRunningCostQuarterlySummaryReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Quarterly_Summary_Report_Excel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Quarterly_Summary_Report_PDF.GetKeyValue(), token);
                }

                await ExecuteReportRequestWithParameters(reportRequest, false);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostQuarterlyForecastReport()
        {
            Task quarterlyForecast = PrintRunningCostQuarterlyForecastReportAsync();
        }

        /// <summary>
        /// Id 24 is excluded from the monthly budget option, so no distribution check runs.
        /// </summary>
        private async Task PrintRunningCostQuarterlyForecastReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Quarterly_Forecast_Report_V2_Excel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Quarterly_Forecast_Report_V2_PDF.GetKeyValue(), token);
                }

                await ExecuteReportRequestWithParameters(reportRequest, false);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostResultReport()
        {
            Task runningCostResultReport = PrintRunningCostResultReportAsync();
        }

        /// <summary>
        /// Id 91 is excluded from the monthly budget option, so no distribution check runs.
        /// </summary>
        private async Task PrintRunningCostResultReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_Result_Report.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_Result_Report_PDF.GetKeyValue(), token);
                }

                await ExecuteReportRequestWithParameters(reportRequest, false);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Declared async void, so Print cannot await it or observe its exceptions. Only the Excel
        /// definition is fetched. For any other format reportRequest stays null and the executor
        /// shows No details found, while OnSelectedReportTypeChanged hides the export format choice
        /// for id 96.
        /// </summary>
        private async void PrintRunningCostBudgetUnbudgetedReport()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage(); 
            }
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_BudgetVUnbudgeted_Report_Excel.GetKeyValue(), token);
                    }

                    await ExecuteReportRequestForBudgetUnbudgeted(reportRequest, false);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// A variant of ExecuteReportRequestWithParameters for id 96. It fills the basic parameters
        /// but not the account code, publish, quarterly or exclude-accrual ones. Names are matched
        /// by substring, so any name containing a listed fragment is set; if several fragments
        /// match, the later branch wins.
        /// </summary>
        private async Task ExecuteReportRequestForBudgetUnbudgeted(ReportLight reportRequest, bool isCommentsReport = false)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            if (reportRequest != default(ReportLight))
            {
                if (isCommentsReport)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                }
                else
                {
                    // Word wins over Excel, and with neither ticked the format is PDF.
                    reportRequest.ReportFormat = IsWord ? ReportExportTypes.Word : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Pdf;
                }

                foreach (var para in reportRequest.ReportParameters)
                {
                    if (para.ParameterName.Contains("@FLEET_ID"))
                    {
                        // The fleet id is always blank in this per-vessel path, because the
                        // company id carries the selection.
                        para.ValueToSet = new List<object>() { string.Empty };
                    }

                    if (para.ParameterName.Contains("@COY_ID"))
                    {
                        para.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (para.ParameterName.Contains("@RDH_ID"))
                    {
                        para.ValueToSet = new List<object>() { SelectedReportType.Entity.RdhId };
                    }

                    if (para.ParameterName.Contains("@FromDate"))
                    {
                        // Rebuilding from the ticks of the date part keeps midnight of the chosen
                        // day and marks the kind as Unspecified, not local or UTC.
                        para.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }

                    if (para.ParameterName.Contains("@ToDate"))
                    {
                        para.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }

                    if (para.ParameterName.Contains("@RoundOffTo"))
                    {
                        // The Description string is sent as it is here, whereas the fleet path
                        // parses it to an int.
                        para.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                    }

                    if (para.ParameterName.Contains("SuppressZero"))
                    {
                        para.ValueToSet = new List<object>() { IsSuppressZeroLines };
                    }

                    if (para.ParameterName.Contains("IsShowLogo"))
                    {
                        para.ValueToSet = new List<object>() { IsShowLogo };
                    }

                    if (para.ParameterName.Contains("@IsMonthlyBudget"))
                    {
                        para.ValueToSet = new List<object>() { IsMonthlyBudgetChecked };
                    }

                    if (para.ParameterName.Contains("IsShowComment"))
                    {
                        para.ValueToSet = new List<object>() { IsShowRunningCostComments };
                    }

                }
               
                // The returned id decides which alert appears and, when not blank, is broadcast
                // for download.
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                ReportRequestAlert(_reportRequestId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
            }

        }
        

        private void PrintRunningCostOperationalReport()
        {
            Task runningCostOperationalReport = PrintRunningCostOperationalReportAsync();
        }

        /// <summary>
        /// Same flow as the currency-month report, with the operational definitions and the
        /// distribution check.
        /// </summary>
        private async Task PrintRunningCostOperationalReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
            }
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Operational_Report_Excel.GetKeyValue(), token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Operational_Report_Pdf.GetKeyValue(), token);
                    }

                    await ExecuteReportRequestWithParameters(reportRequest, false);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The quarterly date rule applies only when IsQuerterlyReport is set. If the rule fails,
        /// it shows its own warning and nothing is started.
        /// </summary>
        private void PrintRunningCostForecastCommentReport()
        {
            if ((IsQuerterlyReport && AreDatesValidForQuaterly()) || !IsQuerterlyReport)
            {
                Task runningCostForecastComment = PrintRunningCostForecastCommentReportAsync();
            }
        }

        /// <summary>
        /// Always requested as Excel, because it passes the comments flag to
        /// ExecuteReportRequestWithParameters.
        /// </summary>
        private async Task PrintRunningCostForecastCommentReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
            }
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_Running_Cost_ForecastComment_Report.GetKeyValue(), token);
                    await ExecuteReportRequestWithParameters(reportRequest, true);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }

        }

        private void PrintRunningCostTotalAverageReport()
        {
            Task runningCostTotalAverage = PrintRunningCostTotalAverageReportAsync();
        }

        /// <summary>
        /// The default target for any RdmId not named in Print's switch, and it still runs the
        /// distribution check.
        /// </summary>
        private async Task PrintRunningCostTotalAverageReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
            }
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_TotalAverage_Report_Excel.GetKeyValue(), token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_TotalAverage_Report_PDF.GetKeyValue(), token);
                    }

                    await ExecuteReportRequestWithParameters(reportRequest, false);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #endregion Report Generation

        #region Comments Report Generation
        /// <summary>
        /// Same validation and fleet routing as Print, but with the comments flag. The per-vessel
        /// switch adds id 49 and maps ids 34, 22 and 23 to the shared current-month comment report.
        /// </summary>
        private void PrintCommentsReport()
        {
            if ((IsVessel && Validate() && ValidDateRange()) || (!IsVessel && Validate() & FleetControl.Validate()))
            {

                if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId))
                {
                    if (!string.IsNullOrWhiteSpace(FleetControl.FleetId))
                    {
                        if(IsMonthlyBudgetChecked)
                        {
                            Task monthlyDistCheck = GetMonthlyDistFlagForAllVessels(FleetControl, true);
                        }
                        else 
                        {
                            Task fleetReport = PrintFleetReportAsync(true);
                        }
                    }
                    else
                    {
                        switch (SelectedReportType.Entity.RdmId)
                        {
                            case "15": //4Month Current
                            case "25": // Expense
                            case "34": // Running Cost 4-Month Report
                            case "35": // Consumption
                            case "22": // OPEX
                            case "23": // Non OPEX
                                PrintRunningCostCurrentMonthCommentReport();
                                break;
                            case "36": // 4Month Current-MSI
                                PrintRunningCostCurrentMonthMSICommentReport();
                                break;
                            case "19": // Quarterly
                                PrintRunningCostQuarterlySummaryCommentReport();
                                break;
                            case "24": //Quarterly Forecast
                                PrintRunningCostQuarterlyForecastCommentReport();
                                break;
                            case "91": // Result
                                PrintRunningCostResultCommentReport();
                                break;
                            case "16": // Operational
                                PrintRunningCostOperationalCommentReport();
                                break;
                            case "49": // Forecast Comments
                                PrintRunningCostForecastCommentReport();
                                break;
                            case "20": // Cosolidation REport
                            case "21": //DistributionWindow Report
                            case "33": //SOX Report
                                VMService.DialogService.AlertOnUI(MessageType.Info, "No report to display");
                                break;
                            default:
                                PrintRunningCostTotalAverageCommentReport();
                                break;
                        }
                    }
                }
            }
        }
       
        /// <summary>
        /// The central step for per-vessel reports. It sets the output format, copies screen state
        /// into every parameter whose name contains a known fragment, queues the request and
        /// reports the outcome. The token is replaced at the start, so it is separate from the one
        /// used to fetch the definition. A null definition only produces a warning.
        /// </summary>
        private async Task ExecuteReportRequestWithParameters(ReportLight reportRequest, bool isCommentsReport = false)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            if (reportRequest != default(ReportLight))
            {
                if (isCommentsReport)
                {
                    // Comment reports are always Excel, whatever the format options say.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                }
                else
                {
                    reportRequest.ReportFormat = IsWord ? ReportExportTypes.Word : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Pdf;
                }

                foreach (var para in reportRequest.ReportParameters)
                {
                    if (para.ParameterName.Contains("@COY_ID"))
                    {
                        para.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (para.ParameterName.Contains("@RDH_ID"))
                    {
                        para.ValueToSet = new List<object>() { SelectedReportType.Entity.RdhId };
                    }

                    if (para.ParameterName.Contains("@FromDate"))
                    {
                        para.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }

                    if (para.ParameterName.Contains("@ToDate"))
                    {
                        para.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }

                    if (para.ParameterName.Contains("@RoundOffTo"))
                    {
                        para.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                    }

                    if (para.ParameterName.Contains("@FLEET_ID"))
                    {
                        para.ValueToSet = new List<object>() { string.Empty };
                    }

                    // AccountCode has no @ prefix, so any parameter name containing that text gets
                    // the account code flag.
                    if (para.ParameterName.Contains("AccountCode"))
                    {
                        para.ValueToSet = new List<object>() { IsShowAccountCode };
                    }

                    if (para.ParameterName.Contains("SuppressZero"))
                    {
                        para.ValueToSet = new List<object>() { IsSuppressZeroLines };
                    }

                    if (para.ParameterName.Contains("@PublishReport"))
                    {
                        para.ValueToSet = new List<object>() { IsPublishReport };
                    }

                    if (para.ParameterName.Contains("@IsQuarterlyForecast"))
                    {
                        para.ValueToSet = new List<object>() { IsQuerterlyReport };
                    }

                    if (para.ParameterName.Contains("IsShowLogo"))
                    {
                        para.ValueToSet = new List<object>() { IsShowLogo };
                    }

                    // ExcludeCPCAcc receives IsExcludeAccrual, which OnSelectedReportTypeChanged
                    // forces to true whenever monthly budget is hidden.
                    if (para.ParameterName.Contains("ExcludeCPCAcc"))
                    {
                        para.ValueToSet = new List<object>() { IsExcludeAccrual };
                    }

                    if (para.ParameterName.Contains("@IsMonthlyBudget"))
                    {
                        para.ValueToSet = new List<object>() { IsMonthlyBudgetChecked };
                    }

                    if (para.ParameterName.Contains("IsShowComment"))
                    {
                        para.ValueToSet = new List<object>() { IsShowRunningCostComments };
                    }
                }

                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                ReportRequestAlert(_reportRequestId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
            }

        }

        private void PrintRunningCostCurrentMonthCommentReport()
        {
            Task runningCostComment = PrintRunningCostCurrentMonthCommentReportAsync();
        }

        /// <summary>
        /// Among the comment reports, only this one, the operational one and the forecast comment
        /// report run the distribution check.
        /// </summary>
        private async Task PrintRunningCostCurrentMonthCommentReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
            }
            else
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_4MCurrency_Report_Comment.GetKeyValue(), token);

                    await ExecuteReportRequestWithParameters(reportRequest, true);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void PrintRunningCostCurrentMonthMSICommentReport()
        {
            Task runningCostCurrency4MonthMSIComment = PrintRunningCostCurrentMonthMSICommentReportAsync();
        }

        /// <summary>
        /// There is no distribution check here, unlike the MSI print path.
        /// </summary>
        private async Task PrintRunningCostCurrentMonthMSICommentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_4MCurrencyMSI_Report_Comment.GetKeyValue(), token);

                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostOperationalCommentReport()
        {
            Task runningCostOperationalComment = PrintRunningCostOperationalCommentReportAsync();
        }

        /// <summary>
        /// Runs the distribution check before fetching the operational comment definition.
        /// </summary>
        private async Task PrintRunningCostOperationalCommentReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if (!CheckMonthlyDistribution && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
            }
            else
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Operational_Report_Comment.GetKeyValue(), token);

                    await ExecuteReportRequestWithParameters(reportRequest, true);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void PrintRunningCostResultCommentReport()
        {
            Task runningCostResultComment = PrintRunningCostResultCommentReportAsync();
        }

        /// <summary>
        /// Fetches the result comment definition straight away, with no distribution check.
        /// </summary>
        private async Task PrintRunningCostResultCommentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_Result_Report_Comment.GetKeyValue(), token);

                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostQuarterlyForecastCommentReport()
        {
            Task runningCostQuarterlyForecast = PrintRunningCostQuarterlyForecastCommentReportAsync();
        }

        /// <summary>
        /// Fetches the quarterly forecast comment definition. Unlike the forecast comment report
        /// for id 49, it applies no quarter-end date rule.
        /// </summary>
        private async Task PrintRunningCostQuarterlyForecastCommentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_QuarterlyForecast_Report_Comment.GetKeyValue(), token);

                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostQuarterlySummaryCommentReport()
        {
            Task runningCostQuartelySummary = PrintRunningCostQuarterlySummaryCommentReportAsync();
        }

        /// <summary>
        /// Fetches the quarterly summary comment definition, with no date or distribution check of
        /// its own.
        /// </summary>
        private async Task PrintRunningCostQuarterlySummaryCommentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_Quarterly_Summary_Report_Comment.GetKeyValue(), token);

                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostTotalAverageCommentReport()
        {
            Task runningCostTotalAverageComment = PrintRunningCostTotalAverageCommentReportAsync();
        }

        /// <summary>
        /// The fallback comment report for ids not named in the comments switch.
        /// </summary>
        private async Task PrintRunningCostTotalAverageCommentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Account_RunningCost_TotalAverage_Report_Comment.GetKeyValue(), token);

                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Comments Report Generation

        /// <summary>
        /// Clears the state of the mode being left: the fleet selection when going to vessel mode,
        /// or the vessel selection when going to fleet mode. It also drops the report list to null
        /// and clears the selected type. PDF stays enabled in vessel mode, and in fleet mode only
        /// when IsExcelWise is set.
        /// </summary>
        private void OnIsVesselChanged()
        {
            AllowToSelectReport = false;
            if (!IsVessel)
            {
                IsPublishReport = false;
            }

            if (FleetControl != null)
            {
                if (IsVessel && FleetControl.FleetLookup != null)
                {
                    FleetControl.FleetLookup.SelectedItem = null;
                }
            }

            if (!IsVessel && VesselLookupControl != null)
            {
                if (VesselLookupControl.SelectedItem != null)
                    VesselLookupControl.SelectedItem = null;
            }
            
            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }

            if (SelectedReportType != null)
                SelectedReportType = null;

            IsPdfEnabled = IsExcelWise || IsVessel;
        }

        /// <summary>
        /// PDF is enabled exactly when IsExcelWise is true. OnIsVesselChanged adds the vessel-mode
        /// exception.
        /// </summary>
        private void OnIsExcelWiseChanged()
        {
            if (IsExcelWise == true)
            {
                IsPdfEnabled = true;
            }
            else
            {
                IsPdfEnabled = false;
            }
        }

        /// <summary>
        /// A two-stage check before a fleet report with monthly budget. First the service lists
        /// vessels that lack the flag; if any exist, a dialog lists them and the report is skipped.
        /// Otherwise it asks which companies lack distribution data for the year and lists those
        /// vessels. With no fleet id, no check runs and the report goes straight out.
        /// </summary>
        private async Task GetMonthlyDistFlagForAllVessels(FleetVesselsListControlViewModel fleetControl, bool isCommentsReport)
        {
            List<FleetVesselsResponse> result = null;
            _isMonthlyDistValidate = true;
            if (fleetControl != null && !string.IsNullOrWhiteSpace(fleetControl.FleetId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    FleetVesselsRequest request = new FleetVesselsRequest
                    {
                        FltId = fleetControl.FleetId,
                        IsFetchAllVessel = false
                    };

                    // A cancelled call leaves result null, which falls through to the second
                    // check.
                    result = await VMService.DataService.AccountsServiceCoreAPI.CheckMonthlyDistFlagForAllVesselsByFltId(request, token);
                }
                catch (OperationCanceledException) { }
                if (result != null && result.Any())
                {
                    // Busy is removed here or in the second check's finally block, so the single
                    // mark added above is removed on either branch.
                    RemoveIsBusy();
                    _isMonthlyDistValidate = false;
                    string note = "Please enable 'Include Monthly Distribution in Reports' flag for below vessels to proceed with the report.";
                    Dictionary<string, object> parameter = new Dictionary<string, object> { { "VesDetails", result }, { "Note", note } };
                    VMService.ModuleNavigationService.AccountMaintenance.MonthlyBudgetDistVesselListDialogNavigation(NavigationContext, parameter);
                }
                else
                {
                    //checking vessels have monthly budget or not.
                    DateTime? financialStartYear = fleetControl.VesselChartList.Where(x => x.CoyFinancialYearStart != null).Select(x => x.CoyFinancialYearStart).FirstOrDefault();
                    // The year comes from the first vessel chart entry that has a company year
                    // start. Its end is one year later minus a day, so a year starting on the
                    // first of a month ends a year on, on the last day of the month before.
                    // Company ids are deduplicated because several vessels can share one company.
                    DateTime? financialEndYear = null;
                    List<string> coyIds =
                        fleetControl.VesselChartList.Select(x => x.CoyId)
                        .Distinct()
                        .ToList();

                    if (financialStartYear != null)
                    {
                        financialEndYear = financialStartYear.Value.AddYears(1).AddDays(-1);
                    }

                    List<string> res = null;
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelationToken = CreateCurrentCancelationToken();

                    try
                    {
                        FleetMonthlyBudgetExistRequest request = new FleetMonthlyBudgetExistRequest()
                        {
                            CoyIds = coyIds,
                            FinancialStartDate = financialStartYear,
                            FinancialEndDate = financialEndYear,
                            SelectedFromDate = FromDate
                        };
                        var missingCoyIds = await VMService.DataService.AccountsServiceCoreAPI.CheckMonthlyBudgetDistExistForFleet(request, cancelationToken);
                        res = missingCoyIds;
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // The service returns the company ids that are missing data. Every vessel of
                    // those companies is listed in the dialog by name.
                    if (res != null && res.Any())
                    {
                        List<FleetVesselsResponse> fleetVesselResponse = fleetControl.VesselChartList
                            .Where(x => res.Contains(x.CoyId))
                            .Select(x => new FleetVesselsResponse()
                            {
                                CoyId = x.CoyId,
                                VesselName = x.VesselName
                               
                            })
                            .ToList();
                        _isMonthlyDistValidate = false;
                        // Dates appear as day, short month name and four-digit year.
                        string note = string.Format("Please add monthly distribution data ({0:dd-MMM-yyyy} - {1:dd-MMM-yyyy}) for below vessels to proceed with the report.", financialStartYear.Value, financialEndYear.Value);
                        Dictionary<string, object> parameter = new Dictionary<string, object> { { "VesDetails", fleetVesselResponse }, { "Note", note } };
                        VMService.ModuleNavigationService.AccountMaintenance.MonthlyBudgetDistVesselListDialogNavigation(NavigationContext, parameter);
                    }
                }
            }
            // Still true only if neither dialog was shown.
            if(_isMonthlyDistValidate)
            {
                Task fleetReport = PrintFleetReportAsync(isCommentsReport);
            }


        }

        /// <summary>
        /// Releases the child view models and lists before the base cleanup. Nulling the command
        /// fields means a later access would build new commands.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ReportTypeList != null)
            {
                ReportTypeList.Cleanup();
                ReportTypeList = null;
            }

            if (SelectedReportType != null)
                SelectedReportType = null;

            if (DecimalPlacesList != null)
            {
                DecimalPlacesList.Clear();
                DecimalPlacesList = null;
            }

            if (SelectedDecimalPlace != null)
                SelectedDecimalPlace = null;

            _printCommand = null;
            _commentsReportCommand = null;

            base.Cleanup();
        }

        #endregion Methods

    }
}
