/*
 * A view model for a balance sheet report screen that works in vessel mode or fleet mode. Choosing
 * a vessel in the vessel lookup, or a fleet in the fleet control, calls GetReportTypeList. That
 * method loads the report headers and the company financial year at the same time, and the
 * financial year may pull ToDate back to the year end. Print checks the validation rules set up in
 * CreateValidationRules and then takes the vessel or fleet path. Each path either fills in a
 * report definition's parameters and submits it through InitiateReportRequest, or calls a finance
 * API whose returned id is later matched in ReportCreated. Initialise subscribes to queue
 * responses and Cleanup unsubscribes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class BalanceSheetReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Id returned by InitiateReportRequest on the last submit. Blank means the submit failed
        /// or was cancelled. In the fleet path it is also forwarded by SendRequestMessenger.
        /// </summary>
        private string ReportRequestId { get; set; }

        /// <summary>
        /// Set only by GetCoyCurrentFinancialYear when the service returns a result, and cleared in
        /// Cleanup. The ToDate rule reads it, and while it is null every financial-year check is
        /// skipped.
        /// </summary>
        private AccountingCompanyDetail _coyFinancialYear;

        private bool _isVessel;

        /// <summary>
        /// Toggles between vessel mode (true) and fleet mode (false). The mode decides which lookup
        /// must be filled, which validations apply and which print path runs.
        /// </summary>
        public bool IsVessel
        {
            get
            {
                return _isVessel;
            }

            set
            {
                // OnIsVesselChanged runs only when Set reports a real change, so assigning the
                // current value again leaves the selections alone.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }

        /// <summary>
        /// Replaced in Initialise by a live control whose selection callback is
        /// VesselLookupControl_SelectedItemChanged. Cleanup cleans it up and sets it to null.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;

        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }

            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }

            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;

        /// <summary>
        /// The list is always replaced or cleared as a whole, never added to item by item, so
        /// bindings are refreshed through this setter's change notification.
        /// </summary>
        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get
            {
                return _reportTypeList;
            }

            set
            {
                Set(() => ReportTypeList, ref _reportTypeList, value);
            }
        }

        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;

        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get
            {
                return _selectedReportType;
            }

            set
            {
                Set(() => SelectedReportType, ref _selectedReportType, value);
            }
        }

        private List<Lookup> _decimalPlacesList;

        public List<Lookup> DecimalPlacesList
        {
            get
            {
                return _decimalPlacesList;
            }

            set
            {
                Set(() => DecimalPlacesList, ref _decimalPlacesList, value);
            }
        }

        private Lookup _selectedDecimalPlace;

        public Lookup SelectedDecimalPlace
        {
            get
            {
                return _selectedDecimalPlace;
            }

            set
            {
                Set(() => SelectedDecimalPlace, ref _selectedDecimalPlace, value);
            }
        }



        /// <summary>
        /// Nullable report end date. Validation rejects null, so the print paths can read
        /// ToDate.Value once Print has validated.
        /// </summary>
        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        private bool _isShowAccountCode;

        public bool IsShowAccountCode
        {
            get
            {
                return _isShowAccountCode;
            }
            set
            {
                Set(() => IsShowAccountCode, ref _isShowAccountCode, value);
            }
        }

        /// <summary>
        /// Id string returned by the finance API for fleet reports it queues directly.
        /// ReportCreated compares incoming queue responses against it. The final check in the fleet
        /// print path also reads it when deciding whether to say no details were found.
        /// </summary>
        private string _getBalanceFleetlWiseReport;

        private bool _isPublishReport;

        public bool IsPublishReport
        {
            get
            {
                return _isPublishReport;
            }
            set
            {
                Set(() => IsPublishReport, ref _isPublishReport, value);
            }
        }

        /// <summary>
        /// Stays false while report types load, and is reset by a mode change. The "Report type is
        /// missing." rule only fires while it is true.
        /// </summary>
        private bool _allowToSelectReport;

        public bool AllowToSelectReport
        {
            get
            {
                return _allowToSelectReport;
            }
            set
            {
                Set(() => AllowToSelectReport, ref _allowToSelectReport, value);
            }
        }

        private FleetVesselsListControlViewModel _fleetControl;

        /// <summary>
        /// Built in Initialise with GetReportTypeList as its callback, so a fleet choice reloads
        /// report types just as a vessel choice does.
        /// </summary>
        public FleetVesselsListControlViewModel FleetControl
        {
            get
            {
                return _fleetControl;
            }

            set
            {
                Set(() => FleetControl, ref _fleetControl, value);
            }
        }

        /// <summary>
        /// IsPDF, IsExcel and IsWord act as the output format choice. IsPDF is on by default after
        /// Initialise. When fetching a report the print paths test Excel first, but when setting
        /// ReportFormat they check PDF first.
        /// </summary>
        private bool _isPDF;
        public bool IsPDF
        {
            get
            {
                return _isPDF;
            }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        private bool _isWord;
        public bool IsWord
        {
            get
            {
                return _isWord;
            }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        private bool _isShowLogo;

        /// <summary>
        /// Gets or sets a value indicating whether the logo is shown.
        /// </summary>
        /// <value>
        /// <c>true</c> if the logo is shown; otherwise, <c>false</c>.
        /// </value>
        public bool IsShowLogo
        {
            get
            {
                return _isShowLogo;
            }
            set
            {
                Set(() => IsShowLogo, ref _isShowLogo, value);
            }
        }

        private bool _isVesselWise;
        public bool IsVesselWise
        {
            get
            {
                return _isVesselWise;
            }
            set
            {
                Set(() => IsVesselWise, ref _isVesselWise, value);
            }
        }

        private bool _isSummary;
        public bool IsSummary
        {
            get
            {
                return _isSummary;
            }
            set
            {
                Set(() => IsSummary, ref _isSummary, value);
            }
        }

        /// <summary>
        /// Only affects fleet output that is not vessel-wise. It sends one request to the finance
        /// API with IsSeparateReport set, in PDF or Excel only.
        /// </summary>
        private bool _isSeparateReport;
        public bool IsSeparateReport
        {
            get
            {
                return _isSeparateReport;
            }
            set
            {
                if (Set(() => IsSeparateReport, ref _isSeparateReport, value))
                {
                    // Word output is disabled while a separate report is chosen and enabled again
                    // when it is cleared. The fleet print path also refuses Word for separate
                    // reports.
                    IsWordEnable = _isSeparateReport ? false : true;
                }
            }
        }

        private bool _isWordEnable;
        public bool IsWordEnable
        {
            get
            {
                return _isWordEnable;
            }
            set
            {
                Set(() => IsWordEnable, ref _isWordEnable, value);
            }
        }

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access. Cleanup sets the field to null, so a later access
                // builds a fresh command bound to Print.
                return _printCommand
                    ?? (_printCommand = new RelayCommand(Print));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BalanceSheetReportViewModel" /> class.
        /// </summary>
        public BalanceSheetReportViewModel()
            : base("(Vessel) Balance Sheet Report", "(Vessel) Balance Sheet Report", null)
        {
            // In the designer, only sample values are filled in for the visual preview. No
            // services, controls or subscriptions are created there; Initialise does the real
            // setup.
            if (IsInDesignMode)
            {
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                IsVessel = true;
                IsShowAccountCode = true;
                IsPublishReport = true;
                VesselLookupControl = new VesselLookupControlViewModel(context, null, true);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                {
                    Entity = new VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail()
                    {
                        VesselId = "VSL0001",
                        VesselName = "NORTHWIND STAR",
                        AccountingCompanyId = "3480"
                    })
                };
                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel()
                {
                    RdhDescription = "Contoso Balance Sheet",
                    RdhReportType = "S"
                });
                SelectedReportType = ReportTypeList.FirstOrDefault();


                DecimalPlacesList = new List<Lookup>();
                DecimalPlacesList.Add(new Lookup()
                {
                    Identifier = "1", //0
                    Description = "0",
                });
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
                AllowToSelectReport = false;
                ToDate = DateTime.Now;
                IsPDF = true;
            }
        }

        /// <summary>
        /// Initialises the view model after instance creation.
        /// </summary>
        protected override void Initialise()
        {
            DateTime todayDate = DateTime.Now;
            // Defaults applied at startup: PDF output, summary mode and Word enabled.
            IsPDF = true;
            // The first day of the current month minus one day is the last day of the previous
            // month. For example, any day in March gives the last day of February (28 or 29).
            // GetCoyCurrentFinancialYear may later clamp this value.
            ToDate = ((new DateTime(todayDate.Year, todayDate.Month, 1)).AddDays(-1));
            IsSummary = true;
            IsWordEnable = true;
            

            // The rules are registered before the child controls exist, which is why every rule
            // checks VesselLookupControl and FleetControl for null.
            CreateValidationRules();

            // The fleet control searches account fleets and calls GetReportTypeList with the
            // chosen id, so both modes share one loading routine.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, GetReportTypeList,

                new SearchFleetRequest()
                {
                    SearchRequestType = SearchFleetRequestType.AccountFleet
                });


            // The vessel lookup calls VesselLookupControl_SelectedItemChanged when its selection
            // changes. That handler sets AccountingCompanyId before report types load.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);

            // The field starts false, so this is a change and OnIsVesselChanged runs. Because
            // FleetControl already exists, its fleet selection is cleared here.
            IsVessel = true;
            GetDecimalPlacesList();
            RaisePropertyChanged(() => IsVesselWise);
            // The notification service holds a reference to this handler until Cleanup removes it.
            // Without that removal this instance stays reachable and keeps reacting to responses.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

        }

        /// <summary>
        /// Gets the report type list.
        /// </summary>
        private async void GetReportTypeList(string coyOrFleetId)
        {
            // The old list, selection and AllowToSelectReport are reset before the id is checked.
            // With an empty id the screen is left with no report types and the report-type rule
            // stays silent.
            AllowToSelectReport = false;
            ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
            SelectedReportType = null;
            if (!string.IsNullOrEmpty(coyOrFleetId))
            {
                AddIsBusy();
                // The current cancellation token is released and a new one created for this load.
                // Both calls below share the new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // Headers load for the id passed in, while the financial year uses the stored
                    // company id. When that stored id is blank, GetCoyCurrentFinancialYear does
                    // nothing, so _coyFinancialYear and ToDate keep their earlier values.
                    await Task.WhenAll(GetReportsHeader(coyOrFleetId, token), GetCoyCurrentFinancialYear(this._accountingCompanyId, token));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Reached after a successful load, after a swallowed cancellation, and when no
                // headers came back. From here on the report-type rule can report a missing
                // selection.
                AllowToSelectReport = true;
            }
        }

        /// <summary>
        /// Gets the decimal places list.
        /// </summary>
        private void GetDecimalPlacesList()
        {
            // Rebuilt on every call, with two choices: 0 and 2 decimal places.
            DecimalPlacesList = new List<Lookup>();


            DecimalPlacesList.Add(new Lookup()
                {
                    Identifier = "1", //0
                    Description = "0",
                }
            );

            DecimalPlacesList.Add(new Lookup()
                {
                    Identifier = "2", //2
                    Description = "2",
                }
            );
           
            if ((DecimalPlacesList != null) && DecimalPlacesList.Any())
            {
                // The first entry, 0 places, becomes the default, so the fleet path's Int32.Parse
                // of Description yields 0 unless the user changes it.
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault(); // set first item as default.
            }
        }

        /// <summary>
        /// Handles the SelectedItemChanged event of the VesselLookupControl control.
        /// </summary>
        /// <param name="selectedVessel">The selected vessel.</param>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // A cleared selection gives an empty company id. GetReportTypeList then only resets
            // the report types, and in vessel mode the AccountingCompanyId rule reports the
            // missing vessel.
            AccountingCompanyId = selectedVessel != null ? selectedVessel.Entity.AccountingCompanyId : string.Empty;
            GetReportTypeList(AccountingCompanyId);
        }

        /// <summary>
        /// Gets the coy current financial year.
        /// </summary>
        /// <param name="coyId">The coy identifier.</param>
        /// <param name="token">The token.</param>
        public async Task GetCoyCurrentFinancialYear(string coyId, CancellationToken token)
        {
            AccountingCompanyDetail financialYearDetail = null;

            // A blank id skips the service call. A blank id, a cancellation or a null reply all
            // leave _coyFinancialYear and ToDate as they were.
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                try
                {
                    financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
                }
                catch (OperationCanceledException) { }
            }

            if (financialYearDetail != null)
            {
                _coyFinancialYear = financialYearDetail;
                // Keeps ToDate no later than the financial year end. For example, a ToDate two
                // months past the year end becomes the year end itself. With lifted nullable
                // comparison, a null on either side makes the test false, so ToDate then takes
                // FinancialYearEndDate, whatever its value.
                ToDate = (financialYearDetail.FinancialYearEndDate > ToDate) ? ToDate : financialYearDetail.FinancialYearEndDate;
            }
        }

        /// <summary>
        /// Validates on vessel changed.
        /// </summary>
        private void OnIsVesselChanged()
        {
            // Switching mode invalidates the report types loaded for the old selection.
            // Report-type validation is blocked until a new load finishes.
            AllowToSelectReport = false;
            // In vessel mode Word is always allowed. In fleet mode it is allowed only when no
            // separate report is chosen, matching the rule in the IsSeparateReport setter.
            IsWordEnable = (_isVessel) ? true : (IsSeparateReport) ? false : true;
            if (!IsVessel)
            {
                // Publishing is switched off on entering fleet mode. It is not switched back on
                // when returning to vessel mode.
                IsPublishReport = false;
            }
            if (FleetControl != null)
            {
                if (IsVessel && FleetControl.FleetLookup != null)
                {
                    // Entering vessel mode drops any fleet choice, so the FleetControl.Validate
                    // call in Print no longer applies.
                    FleetControl.FleetLookup.SelectedItem = null;
                }
            }
            if (!IsVessel && VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                // Entering fleet mode drops the vessel choice. If the lookup raises its callback,
                // AccountingCompanyId becomes empty.
                VesselLookupControl.SelectedItem = null;
            }
            if (ReportTypeList != null)
            {
                // The list is cleared and then set to null, so the screen shows no report types
                // until the next GetReportTypeList call.
                ReportTypeList.Clear();
                ReportTypeList = null;
            }
            if (SelectedReportType != null)
            {
                SelectedReportType = null;
            }
        }

        private void CreateValidationRules()
        {
            // A company id is required only in vessel mode. In fleet mode the rule always passes
            // because @COY_ID is sent empty.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId) 
                    ? "Vessel name is missing." 
                    : null;
            });

            AddPropertyValidation(() => SelectedReportType, () =>
            {
                // A report type is required only after loading has finished and a vessel or a
                // fleet is selected. This avoids an error while headers are still loading or
                // nothing is picked.
                return (SelectedReportType == null &&
                        AllowToSelectReport &&
                        ((VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
                        || (FleetControl != null && FleetControl.FleetLookup != null && FleetControl.FleetLookup.SelectedItem != null)))
                    ? "Report type is missing."
                    : null;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                // A missing date fails first, before any financial-year check, so the later
                // branches can safely use _toDate.Value.
                if ((!_toDate.HasValue) || (!_toDate.HasValue))
                {
                    return "To date is missing.";
                }
                else if ((_coyFinancialYear != null) && (!_coyFinancialYear.FinancialYearStartDate.HasValue || !_coyFinancialYear.FinancialYearEndDate.HasValue))
                {
                    return "Financial year is missing.";
                }
                else if (
                        _toDate.HasValue
                        && _coyFinancialYear != null
                        &&
                        !(
                            (_toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date) >= 0)
                            && (_toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date) <= 0)
                        )
                        &&
                        !(
                            (_toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3)) >= 0)
                            && (_toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date.AddYears(-1)) <= 0)
                        )
                    )
                {
                    return "Report End-Date must be within current or previous 3 financial years.";
                }

                return null;
            });
        }

        public void Print()
        {
            // Vessel mode checks only this view model. Fleet mode also needs
            // FleetControl.Validate, which runs only after this view model's own validation
            // passes, because && stops at the first false.
            if ((IsVessel && this.Validate()) || (!IsVessel && this.Validate() && FleetControl.Validate()))
            {
                // The print task is started but not awaited, so Print returns at once. Busy state
                // and alerts come from the async method as it proceeds.
                Task task = IsVessel ? PrintBalanceSheetForVesselReportAsync() : PrintBalanceSheetForFleetReportAsync();
            }
        }

        /// <summary>
        /// Prints the balance sheet for vessel report asynchronous.
        /// </summary>
        private async Task PrintBalanceSheetForVesselReportAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            // A fresh token is used for both the definition lookup and the later
            // InitiateReportRequest call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel uses the vessel-wise report definition; PDF and Word share the landscape
                // consolidated one. With no format flag set, nothing is fetched and the user is
                // told no details were found.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.LedgerBalanceSheetVesselWiseReport), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.LedBalanceSheetConsolidatedLandScape), token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // PDF takes precedence, then Excel, then Word. This matters only if more than one
                // flag is set.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Parameters are matched by substring with Contains, not by exact name. Each
                    // test is independent, so a parameter whose name holds several of these texts
                    // is set more than once, and the last match wins.
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { this.AccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@RDH_ID"))
                    {
                        // RdhId is read without a null check, so this relies on validation having
                        // required a report type.
                        reportParameter.ValueToSet = new List<object>() { this.SelectedReportType.RdhId };
                    }
                    if (reportParameter.ParameterName.Contains("ShowAccountCode"))
                    {
                        reportParameter.ValueToSet = new List<object>() { this.IsShowAccountCode };
                    }
                    if (reportParameter.ParameterName.Contains("@PublishReport"))
                    {
                       reportParameter.ValueToSet = new List<object>() { this.IsPublishReport };
                    }
                    if (reportParameter.ParameterName.Contains("@RoundOffTo"))
                    {
                        reportParameter.ValueToSet = new List<object>() { this.SelectedDecimalPlace.Description };
                    }
                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        // The value is rebuilt from the date part's ticks with Unspecified kind.
                        // This drops the time of day and carries no Local or Utc kind with the
                        // parameter.
                        reportParameter.ValueToSet = new List<object>() {
                            new DateTime(
                                ToDate.Value.Date.Ticks,
                                DateTimeKind.Unspecified
                            )
                        };
                    }
                    if (reportParameter.ParameterName.Contains("FLEET_ID"))
                    {
                        // In vessel mode there is no fleet, so any fleet id parameter is sent
                        // empty.
                        reportParameter.ValueToSet = new List<object>() { string.Empty };
                    }
                    if (reportParameter.ParameterName.Contains("IsShowLogo"))
                    {
                        reportParameter.ValueToSet = new List<object>() { this.IsShowLogo };
                    }
                }
                AddIsBusy();

                try
                {
                    // The request reuses the token created above. A cancellation leaves
                    // ReportRequestId unchanged from the previous print, because the assignment
                    // never happens.
                    ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(
                        reportRequest,
                        token
                    );
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
            }
        }

        /// <summary>
        /// Prints the balance sheet for fleet report asynchronous.
        /// </summary>
        private async Task PrintBalanceSheetForFleetReportAsync()
        {
            // If the fleet control says the fleet must change, it handles the message itself and
            // nothing is submitted.
            if (FleetControl.IsFleetChangeRequired)
            {
                FleetControl.CheckForFleetValidationOnPrint();
            }

            else
            {
                ReportLight reportRequest = null;

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // There are three fleet layouts: vessel-wise, separate report, and
                    // consolidated, which is the default.
                    if (IsVesselWise)
                    {
                        if (IsExcel)
                        {
                            // Vessel-wise Excel skips the report definition and asks the finance
                            // API to queue the job directly. The returned id is kept so
                            // ReportCreated can open the file when the matching queue response
                            // arrives.
                            _getBalanceFleetlWiseReport = await VMService.DataService.SSFinanceAPI.GetVesselBalanceFleetVesselWiseReport(new VesselBalanceFleetVesselWiseReportRequest()
                            {
                                FleetId = FleetControl.FleetId != null ? FleetControl.FleetId : string.Empty,
                                RdhId = SelectedReportType != null ? SelectedReportType.RdhId : string.Empty,
                                IsShowAccountCode = IsShowAccountCode,
                                ToDate = ToDate != null ? ToDate.Value : (DateTime?)null,
                                COY_Id = String.Empty,
                                RoundOffTo = Int32.Parse(SelectedDecimalPlace.Description),
                                IsShowLogo = this.IsShowLogo,
                                IsPublishReport = IsPublishReport,
                                VesselReportName = EnumsHelper.GetKeyValue(ReportMaster.LedgerBalanceSheetVesselWiseReport),
                                IsExcel = IsExcel,
                            }, token);

                            // A blank id means the finance API did not queue the job. The alert
                            // covers both outcomes here, and reportRequest stays null.
                            if (string.IsNullOrWhiteSpace(_getBalanceFleetlWiseReport))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                            }
                        }
                        else if (IsPDF || IsWord)
                        {
                            // Vessel-wise PDF and Word go through the report-definition path
                            // below, using the newer vessel-wise report.
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.LedgerBalanceSheetNewVesselWiseReport), token);
                        }
                    }
                    else if (IsSeparateReport)
                    {
                        if (IsExcel || IsPDF)
                        {
                            // A separate report is sent to the finance API with IsSeparateReport
                            // set. Excel uses the vessel-wise report name and PDF the consolidated
                            // landscape one. This branch raises no alert of its own; the result
                            // appears through ReportCreated.
                            _getBalanceFleetlWiseReport = await VMService.DataService.SSFinanceAPI.GetVesselBalanceFleetVesselWiseReport(new VesselBalanceFleetVesselWiseReportRequest()
                            {
                                FleetId = FleetControl.FleetId != null ? FleetControl.FleetId : string.Empty,
                                RdhId = SelectedReportType != null ? SelectedReportType.RdhId : string.Empty,
                                IsShowAccountCode = IsShowAccountCode,
                                ToDate = ToDate != null ? ToDate.Value : (DateTime?)null,
                                COY_Id = String.Empty,
                                RoundOffTo = Int32.Parse(SelectedDecimalPlace.Description),
                                IsShowLogo = this.IsShowLogo,
                                IsPublishReport = IsPublishReport,
                                VesselReportName = IsExcel ? EnumsHelper.GetKeyValue(ReportMaster.LedgerBalanceSheetVesselWiseReport) : EnumsHelper.GetKeyValue(ReportMaster.LedBalanceSheetConsolidatedLandScape),
                                IsSeparateReport = IsSeparateReport,
                                IsExcel = IsExcel,
                            }, token);
                        }
                        else
                        {
                            // Word is refused for separate reports. The return still passes
                            // through finally, so the busy count is released.
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "A Seperate report is not available in Word Format.");
                            return;
                        }
                    }
                    else
                    {
                        if (IsExcel)
                        {
                            // A consolidated Excel report uses the fleet landscape definition; PDF
                            // and Word use the consolidated portrait one.
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.LedgerBalanceSheetFleetReportLandScape), token);
                        }
                        else if (IsPDF || IsWord)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.LedBalanceSheetConsolidatedPortrait), token);
                        }
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Matching on "AccountCode" catches any parameter whose name contains that
                        // text, such as a ShowAccountCode flag.
                        if (reportParameter.ParameterName.Contains("AccountCode"))
                        {
                            reportParameter.ValueToSet = new List<object>() { this.IsShowAccountCode };
                        }
                        if (reportParameter.ParameterName.Contains("@RoundOffTo"))
                        {
                            reportParameter.ValueToSet = new List<object>() { this.SelectedDecimalPlace.Description };
                        }
                        if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            // Unlike the API requests above, FleetId is passed here as it stands,
                            // with no swap of null for an empty string.
                            reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        }
                        if (reportParameter.ParameterName.Contains("@RDH_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { this.SelectedReportType != null ? this.SelectedReportType.RdhId : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() {
                                new DateTime(
                                    ToDate.Value.Date.Ticks,
                                    DateTimeKind.Unspecified
                                )
                            };
                        }
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            // Fleet reports are not tied to one company, so any company id
                            // parameter is sent empty.
                            reportParameter.ValueToSet = new List<object>() { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("IsShowLogo"))
                        {
                            reportParameter.ValueToSet = new List<object>() { this.IsShowLogo };
                        }
                    }
                    AddIsBusy();

                    try
                    {
                        ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(
                            reportRequest,
                            token
                        );
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (!string.IsNullOrWhiteSpace(ReportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        // After a successful submit in the fleet path, the request id is broadcast
                        // so a listener can track the job and open the file.
                        SendRequestMessenger(ReportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                    }
                }
                else if (_getBalanceFleetlWiseReport == null && reportRequest == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
                }
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // Marks the request so the downloaded file is opened and a download message shown,
            // with this success text.
            var queueRequest = new EvraTo.Framework.Common.Model.CustomQueueRequest();
            queueRequest.RequestId = reportRequestId;
            queueRequest.OpenDownloadedFile = true;
            queueRequest.ShowFileDownloadedMessage = true;
            queueRequest.SuccessMessage = "Report generated successfully.";
            // Sent through MVVM Light's default messenger as an Update change, tagged with this
            // screen's navigation context id as the token, so only recipients registered for that
            // token receive it.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                new EntityChangedMessage<EvraTo.Framework.Common.Model.CustomQueueRequest>(
                    queueRequest,
                    ChangeTypes.Update,
                    NavigationContext.ID));
        }

        /// <summary>
        /// Gets the reports header.
        /// </summary>
        /// <param name="coyOrFleetId">The coy or fleet identifier.</param>
        private async Task GetReportsHeader(string coyOrFleetId, CancellationToken token)
        {
            List<VesselCostReportHeaderResponseMain> result = null;
            try
            {
                // A null id skips the call. An empty string is still sent, but GetReportTypeList
                // never calls this with an empty id.
                if (coyOrFleetId != null)
                {
                    var reportHeaderRequest = new HeaderReportsRequest();

                    reportHeaderRequest.CoyOrFleetId = coyOrFleetId;
                    // Tells the service whether the id is a company id or a fleet id. The mode is
                    // read when the request is built.
                    reportHeaderRequest.isVessel = IsVessel;

                    reportHeaderRequest.MasterReportsType = ReportMasterType.BalanceSheet;

                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
                }
            }
            catch (OperationCanceledException) { }
            if (result != null)
            {
                // Each returned header is wrapped in a view model tied to this navigation context.
                // A null result leaves the empty list that GetReportTypeList set up.
                ReportTypeList = result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
            }
        }

        /// <summary>
        /// Handles the queue response received notification.
        /// </summary>
        /// <param name="reportGenerationMessage">The report generation message.</param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                // Only responses for jobs queued directly through the finance API match here. Ids
                // from InitiateReportRequest never equal this field, so those responses are
                // ignored.
                if (reportGenerationMessage.ResponseId == _getBalanceFleetlWiseReport)
                {
                    if (File.Exists(reportGenerationMessage.FilePath))
                    {
                        // The file is opened with its default associated program. A success with
                        // no file on disk raises no alert, and a failure raises the warning below.
                        Process.Start(reportGenerationMessage.FilePath);
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                    }
                    else if (!reportGenerationMessage.IsSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to generate report");
                    }
                }
            }
        }


        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                // Child controls are cleaned up before their references are dropped, so their own
                // resources are released.
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }
            if (_decimalPlacesList != null)
            {
                _decimalPlacesList.Clear();
                // The backing fields are cleared directly, so no change notification is raised for
                // these two.
                _decimalPlacesList = null;
            }

            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            SelectedReportType = null;
            SelectedDecimalPlace = null;

            _printCommand = null;
            _coyFinancialYear = null;
            // This unsubscribe pairs with the one in Initialise. Without it, the notification
            // service would keep calling ReportCreated on a screen that is already closed.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
