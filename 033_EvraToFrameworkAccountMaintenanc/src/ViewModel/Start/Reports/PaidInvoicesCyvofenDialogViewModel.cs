/*
 * Collects the filters for a paid-invoices report and queues it on the server as an Excel export,
 * opening the file when the finished report comes back. The filters are company or fleet scope,
 * all or one supplier, a date range, a sort order and a consolidation flag. Initialise fills the
 * choice lists, builds the vessel, supplier and fleet lookups, registers validation rules and
 * subscribes ReportCreated to queue responses; Cleanup releases the lookups and removes that
 * subscription. Lookup callbacks copy the picked ids into AccountingCompanyId, SupplierId and
 * SelectedFleet. Export validates and starts ExportAsync, which fills the report parameters and
 * stores the returned request id in _reportRequestId. ReportCreated opens a generated file only
 * when a response carries that same id.
 */
#region NameSpace Reference...

using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

#endregion NameSpace Reference...

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Uses Set, AddPropertyValidation, Validate, AddIsBusy/RemoveIsBusy, the cancellation token
    /// helpers, VMService and NavigationContext, none of which are defined in this class.
    /// </summary>
    public class PaidInvoicesCyvofenDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        private IEnumerable<KeyValuePair<OutstandingInvoiceReportEnum, string>> _typeList;
        private IEnumerable<KeyValuePair<OutstandingInvoiceSupplierEnum, string>> _supplierTypeList;
        /// <summary>
        /// Starts at the enum's default value, which is also the zero-valued member TypeList keeps.
        /// Because the SelectedType setter only reacts to changes, Initialise calls
        /// SetLookupVisibility for this starting value explicitly.
        /// </summary>
        private OutstandingInvoiceReportEnum _selectedType;
        /// <summary>
        /// Stays null until the user picks a supplier type. While null, SetSupplierVisibility hides
        /// the supplier lookup and ExportAsync sends null for the supplier-selection parameter.
        /// </summary>
        private OutstandingInvoiceSupplierEnum? _selectedSupplierType = null;
        
        private string _accountingCompanyId;
        private string _supplierId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private VesselLookupControlViewModel _vesselLookupControl;
        private CompanyLookupControlViewModel _supplierLookup;
        /// <summary>
        /// Holds the id returned by InitiateReportRequest for the latest export. ReportCreated
        /// compares each queue response against it, and every new export overwrites it, so only the
        /// newest request's file is opened.
        /// </summary>
        private string _reportRequestId = null;
        private bool _isShowConsolidated = false;
        /// <summary>
        /// Reset to false on each vessel pick, then set from CheckIsParentVesselConsolidated once
        /// GetParentCoyDetails completes.
        /// </summary>
        private bool _isParentCoy = false;
        private bool _isSelectedSupplier = false;
        /// <summary>
        /// ExportAsync checks these three sort flags in the order vessel, supplier, date paid;
        /// Initialise turns IsVessel on as the default sort.
        /// </summary>
        private bool _isVessel = false;
        private bool _isSupplier = false;
        private bool _isDatePaid = false;

        #region Lookup

        /// <summary>
        /// Backs FleetLookup; its selection callback sets SelectedFleet and
        /// VesselChartList.FleetId.
        /// </summary>
        public FleetLookupControlViewModel _fleetLookup;
        /// <summary>
        /// The fleet identifier picked in the fleet lookup. It is required by validation and sent
        /// by ExportAsync only while the fleet lookup is visible.
        /// </summary>
        private string _selectedFleet;

        #endregion

        /// <summary>
        /// Both visibility flags are switched by SetLookupVisibility. They also decide which id
        /// validation requires and which one ExportAsync sends.
        /// </summary>
        private bool _isCompanyLookupVisible = false;
        private bool _isFleetLookupVisible = false;
        /// <summary>
        /// Created in Initialise, before any fleet callback can set its FleetId or refresh it.
        /// </summary>
        public VesselChartInfoCollectionViewModel _vesselChartList;

        /// <summary>
        /// Both commands are built lazily on first access and dropped in Cleanup.
        /// </summary>
        private RelayCommand _exportCommand = null;
        private RelayCommand _vesselChartsDetailsCommand = null;

        #endregion Private Members

        #region Properties

        public IEnumerable<KeyValuePair<OutstandingInvoiceReportEnum, string>> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }
        
        public IEnumerable<KeyValuePair<OutstandingInvoiceSupplierEnum, string>> SupplierTypeList
        {
            get { return _supplierTypeList; }
            set { Set(() => SupplierTypeList, ref _supplierTypeList, value); }
        }

        public OutstandingInvoiceReportEnum SelectedType
        {
            get { return _selectedType; }
            // Set returns true only when the value actually changed, so lookup visibility is
            // recomputed on a real change of report type and not on a repeated assignment.
            set { if (Set(() => SelectedType, ref _selectedType, value)) SetLookupVisibility(_selectedType);}
        }

        public OutstandingInvoiceSupplierEnum? SelectedSupplierType
        {
            get { return _selectedSupplierType; }
            // A change of supplier type first updates IsSelectedSupplier and then clears any
            // chosen supplier, so switching between all and selected suppliers never keeps an
            // earlier SupplierId.
            set { if (Set(() => SelectedSupplierType, ref _selectedSupplierType, value)) { SetSupplierVisibility(_selectedSupplierType); OnSelectedSupplierTypeChanged(); }}
        }

        public VesselChartInfoCollectionViewModel VesselChartList
        {
            get { return _vesselChartList; }
            set { Set(() => VesselChartList, ref _vesselChartList, value); }
        }
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public string SupplierId
        {
            get { return _supplierId; }
            set { Set(() => SupplierId, ref _supplierId, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public bool IsShowConsolidated
        {
            get { return _isShowConsolidated; }
            set { Set(() => IsShowConsolidated, ref _isShowConsolidated, value); }
        }

        public bool IsParentCoy
        {
            get { return _isParentCoy; }
            set { Set(() => IsParentCoy, ref _isParentCoy, value); }
        }

        public bool IsSelectedSupplier
        {
            get { return _isSelectedSupplier; }
            set { Set(() => IsSelectedSupplier, ref _isSelectedSupplier, value); }
        }

        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        public bool IsSupplier
        {
            get { return _isSupplier; }
            set { Set(() => IsSupplier, ref _isSupplier, value); }
        }

        public bool IsDatePaid
        {
            get { return _isDatePaid; }
            set { Set(() => IsDatePaid, ref _isDatePaid, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public CompanyLookupControlViewModel SupplierLookup
        {
            get { return _supplierLookup; }
            set { Set(() => SupplierLookup, ref _supplierLookup, value); }
        }

        public FleetLookupControlViewModel FleetLookup
        {
            get { return _fleetLookup; }
            set { Set(() => FleetLookup, ref _fleetLookup, value); }
        }

        public string SelectedFleet
        {
            get { return _selectedFleet; }
            set { Set(() => SelectedFleet, ref _selectedFleet, value); }
        }

        public bool IsCompanyLookupVisible
        {
            get { return _isCompanyLookupVisible; }
            set { Set(() => IsCompanyLookupVisible, ref _isCompanyLookupVisible, value); }
        }

        public bool IsFleetLookupVisible
        {
            get { return _isFleetLookupVisible; }
            set { Set(() => IsFleetLookupVisible, ref _isFleetLookupVisible, value); }
        }

        #endregion Properties

        #region Commands

        public RelayCommand ExportCommand
        {
            get
            {
                // Created on first get and reused afterwards until Cleanup clears it.
                if (_exportCommand == null) _exportCommand = new RelayCommand(Export);
                return _exportCommand;
            }
        }

        public RelayCommand VesselChartsDetailsCommand
        {
            get
            {
                if (_vesselChartsDetailsCommand == null) _vesselChartsDetailsCommand = new RelayCommand(GetVesselChartList);
                return _vesselChartsDetailsCommand;
            }
        }

        #endregion Commands

        #region Constructor

        public PaidInvoicesCyvofenDialogViewModel()
            : base("Paid Invoices Cyvofen", "Paid Invoices Cyvofen", null)
        {
            // Only the designer takes this branch, filling sample values so the company and
            // supplier lookups appear; at runtime the setup happens in Initialise instead.
            if (IsInDesignMode)
            {
                this.VesselLookupControl = new VesselLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, false) { SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "Glas001", VesselName = "Lady Astrid", AccountingCompanyId = "1001" }) } };
                // The filter keeps just the zero-valued enum member and Fleet.
                this.TypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceReportEnum>().Where(x => (int)x.Key == 0 || x.Key == OutstandingInvoiceReportEnum.Fleet);
                this.SupplierTypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceSupplierEnum>().Where(x => x.Key == OutstandingInvoiceSupplierEnum.AllSuppliers || x.Key == OutstandingInvoiceSupplierEnum.SelectedSupplier);
                this.IsCompanyLookupVisible = true;
                this.IsSelectedSupplier = true;
            }
        }

        #endregion Constructor

        #region Initialization

        /// <summary>
        /// The order matters here. VesselChartList must exist before the fleet lookup can report a
        /// selection, and the explicit SetLookupVisibility call covers the default SelectedType,
        /// which never passes through the setter.
        /// </summary>
        protected override async void Initialise()
        {
            VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);

            this.TypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceReportEnum>().Where(x => (int)x.Key == 0 || x.Key == OutstandingInvoiceReportEnum.Fleet);
            this.SupplierTypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceSupplierEnum>().Where(x => x.Key == OutstandingInvoiceSupplierEnum.AllSuppliers || x.Key == OutstandingInvoiceSupplierEnum.SelectedSupplier);
            SetLookupVisibility(this.SelectedType);

            // Both dates default to the current moment so the date rules pass at once; ExportAsync
            // later drops the time of day.
            FromDate = DateTime.Now;
            ToDate = DateTime.Now;
            IsVessel = true;

            InitialiseLookup();
            AddValidationRules();

            // ReportCreated runs for every queue response and filters by _reportRequestId itself.
            // The matching removal is in Cleanup.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

            base.Initialise();
        }

        /// <summary>
        /// Each rule returns a message when its property is invalid. The rules read the visibility
        /// flags and IsSelectedSupplier, so a field is required only while the matching lookup is
        /// in use.
        /// </summary>
        private void AddValidationRules()
        {
            // This rule always passes; it only registers SelectedType with validation.
            base.AddPropertyValidation(() => this.SelectedType, () => { return null; });

            base.AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // AccountingCompanyId is filled from the vessel lookup, so a missing value is
                // reported as a missing vessel.
                if (this._isCompanyLookupVisible == true && String.IsNullOrWhiteSpace(AccountingCompanyId))
                    return "Vessel name is missing.";
                return null;
            });

            base.AddPropertyValidation(() => SupplierId, () =>
            {
                if (IsSelectedSupplier == true && String.IsNullOrWhiteSpace(SupplierId))
                    return "Supplier is missing.";
                return null;
            });

            base.AddPropertyValidation(() => SelectedFleet, () =>
            {
                // A null SelectedFleet fails only while the fleet lookup is shown; in company mode
                // it is ignored.
                if (this._isFleetLookupVisible == true && SelectedFleet == null)
                    return "Fleet is missing.";
                return null;
            });

            base.AddPropertyValidation(() => FromDate, () =>
            {
                string error = string.Empty;
                if (!FromDate.HasValue)
                {
                    error = "From date is missing.";
                }

                return error;
            });

            base.AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;
                if (!ToDate.HasValue)
                {
                    error = "To date is missing.";
                }
                // Setting To one day before From gives the range message, while equal days pass.
                // The range check runs after the missing check and needs both values, so the two
                // messages never compete.
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }
                return error;
            });
        }

        /// <summary>
        /// Each lookup is handed a callback from this class, which is the only route by which its
        /// selection reaches this view model.
        /// </summary>
        private void InitialiseLookup()
        {
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);

            var parameters = new CompanyLookupParameters();
            // The supplier lookup searches both supplier and owner companies and is limited to
            // activated accounting companies.
            parameters.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Supplier, CompanyTypeEnum.Owner };
            parameters.ShowCredit = true;
            parameters.FetchOnlyActivatedAccountingCompanies = true;
            SupplierLookup = new CompanyLookupControlViewModel(NavigationContext, parameters, SupplierLookupSelectedItemChanged, false);

            // The fleet search is by company and limited to the four listed fleet types.
            FleetLookup = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.Company, FleetTypes = new List<FleetType>() { FleetType.Joint, FleetType.Owner, FleetType.DD, FleetType.Management } });
        }

        private void OnSelectedSupplierTypeChanged()
        {
            // The lookup may not exist yet, so it is null-checked first.
            if (SupplierLookup != null)
            {
                if (SupplierLookup.SelectedItem != null)
                    SupplierLookup.SelectedItem = null;
            }
            // SupplierId is cleared directly as well, so it ends null even when the lookup had no
            // selection to clear.
            SupplierId = null;
        }

        private void GetVesselChartList()
        {
            // VesselChartList is created only in Initialise, so the guard covers a call before
            // that.
            if (VesselChartList != null)
                VesselChartList.Refresh();
        }
        /// <summary>
        /// A vessel pick copies its accounting company id and starts the parent-company check
        /// without waiting. IsParentCoy is set false first so it does not show the previous
        /// vessel's answer while the check runs.
        /// </summary>
        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                IsParentCoy = false;
                AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                Task task = GetParentCoyDetails(AccountingCompanyId);
            }
            else
            {
                // Clearing the vessel clears the company id, which then fails validation while the
                // company lookup is visible.
                AccountingCompanyId = null;
            }
        }
        private void SupplierLookupSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedSupplier)
        {
            if (selectedSupplier != null && selectedSupplier.Entity != null)
            {
                SupplierId = selectedSupplier.Entity.CompanyId;
            }
            else
            {
                SupplierId = null;
            }
        }

        /// <summary>
        /// A non-empty fleet identifier is passed to VesselChartList and triggers a refresh. An
        /// empty one only clears FleetId, without refreshing.
        /// </summary>
        private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
        {
            SelectedFleet = selectedFleet.Identifier;
            if (!string.IsNullOrEmpty(SelectedFleet))
            {
                VesselChartList.FleetId = SelectedFleet;
                GetVesselChartList();
            }
            else
            {
                VesselChartList.FleetId = null;
            }

        }

        /// <summary>
        /// Only Company and Fleet change the flags. Any other value leaves both visibility flags as
        /// they were.
        /// </summary>
        public void SetLookupVisibility(OutstandingInvoiceReportEnum SelectedType)
        {
            switch (SelectedType)
            {
                case OutstandingInvoiceReportEnum.Company:
                    this.IsCompanyLookupVisible = true;
                    this.IsFleetLookupVisible = false;
                    break;
                case OutstandingInvoiceReportEnum.Fleet:
                    this.IsCompanyLookupVisible = false;
                    this.IsFleetLookupVisible = true;
                    break;
            }
        }

        /// <summary>
        /// Null or AllSuppliers hides the supplier lookup and SelectedSupplier shows it; any other
        /// non-null value leaves IsSelectedSupplier unchanged.
        /// </summary>
        private void SetSupplierVisibility(OutstandingInvoiceSupplierEnum? selectedSupplierType)
        {
            if (selectedSupplierType != null)
            {
                OutstandingInvoiceSupplierEnum? isSelectedSupplier = selectedSupplierType;
                switch (isSelectedSupplier)
                {
                    case OutstandingInvoiceSupplierEnum.AllSuppliers:
                        IsSelectedSupplier = false;
                        break;
                    case OutstandingInvoiceSupplierEnum.SelectedSupplier:
                        IsSelectedSupplier = true;
                        break;
                }
            }
            else
                IsSelectedSupplier = false;
        }

        #endregion Initialization

        #region Private Methods

        /// <summary>
        /// Validate runs every registered rule. On success ExportAsync starts and Export returns at
        /// once, leaving the busy state and alerts to ExportAsync.
        /// </summary>
        public void Export()
        {
            if (this.Validate())
            {
                Task task = ExportAsync();
            }
        }

        /// <summary>
        /// All filter values are read into locals before the first await, so the request reflects
        /// the dialog as it was when the user clicked.
        /// </summary>
        private async Task ExportAsync()
        {
            string companySelected = EnumsHelper.GetKeyValue<OutstandingInvoiceReportEnum>(this.SelectedType);

            // The company id is sent only in company mode and only when it is not blank; otherwise
            // it is null, so a value left over from a hidden lookup is not sent.
            string coyId = (this.IsCompanyLookupVisible == true && !String.IsNullOrWhiteSpace(this.AccountingCompanyId)) ? this.AccountingCompanyId : null;
            string fleetId = null;
            if (this.IsFleetLookupVisible == true)
                fleetId = !string.IsNullOrWhiteSpace(this.SelectedFleet) ? this.SelectedFleet : null;
            string supplierSelected = null;
            if (this.SelectedSupplierType != null)
                supplierSelected = EnumsHelper.GetKeyValue<OutstandingInvoiceSupplierEnum>((OutstandingInvoiceSupplierEnum)this.SelectedSupplierType);
            // The sort code comes from the first flag that is true, checked in the order vessel,
            // supplier, date paid. With IsVessel false and IsSupplier true the code is "S"; with
            // no flag set it stays null.
            string orderBy = null;
            if (IsVessel == true)
                orderBy = "V";
            else if (IsSupplier == true)
                orderBy = "S";
            else if (IsDatePaid == true)
                orderBy = "D";

            // The busy count raised here is lowered in the finally block. The token created next
            // is passed to both service calls.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // The report definition is looked up by the key string of its ReportMaster member;
                // a null result leads to the "No details found." alert.
                ReportLight reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.RPT_AM_PAID_INVOICES_CYVOFEN), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    // Parameters are matched with Contains, not equality. A name containing
                    // several of these keys takes each value in turn, so the last match wins; a
                    // parameter matching no key keeps its existing ValueToSet.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@Comp_Sel"))
                        {
                            reportParameter.ValueToSet = new List<object> { companySelected };
                        }
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { coyId };
                        }
                        if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { fleetId };
                        }
                        if (reportParameter.ParameterName.Contains("@Sup_Sel"))
                        {
                            reportParameter.ValueToSet = new List<object> { supplierSelected };
                        }
                        if (reportParameter.ParameterName.Contains("@Sup_Id"))
                        {
                            reportParameter.ValueToSet = new List<object> { this.SupplierId };
                        }
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Validate requires both dates, and Export is the only caller, so
                            // .Value always has a value here. Date drops the time of day, so a
                            // 15:30 value becomes midnight of the same day, and Unspecified kind
                            // leaves the value with no local or UTC marker.
                            reportParameter.ValueToSet = new List<object> { new DateTime(this.FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { new DateTime(this.ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@Order_By"))
                        {
                            reportParameter.ValueToSet = new List<object> { orderBy };
                        }
                        if (reportParameter.ParameterName.Contains("@IsShowConsolidated"))
                        {
                            reportParameter.ValueToSet = new List<object> { this.IsShowConsolidated };
                        }
                    }

                    // The id is stored in the field rather than a local because ReportCreated
                    // needs it when the finished report arrives later.
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    // An empty or null id means the request was not queued, so the user is asked
                    // to retry.
                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException )
            {
                // Just try to cancel it.
            }
            finally
            {
                // Being in finally, this ends the busy state after success, an alert, cancellation
                // or any other exception.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// All three checks must pass: a response exists, its id equals the latest request's id,
        /// and its file path exists on disk. Only then is the file opened with Process.Start and
        /// the user told it succeeded; responses for earlier or other requests are ignored.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId && File.Exists(reportGenerationMessage.FilePath))
            {
                Process.Start(reportGenerationMessage.FilePath);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
            }
        }

        #endregion Private Methods

        #region Data Methods

        /// <summary>
        /// A blank id does nothing, so IsParentCoy keeps the false value the vessel callback set.
        /// The service's answer becomes IsParentCoy, and cancellation is swallowed, leaving it
        /// false.
        /// </summary>
        private async Task GetParentCoyDetails(string coyId)
        {
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                AddIsBusy();

                try
                {
                    IsParentCoy = await this.VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #endregion

        #region Clean

        /// <summary>
        /// The lookups are cleaned up and released through their fields, so no change notifications
        /// are raised. The unsubscription pairs with Initialise, and base.Cleanup runs last, after
        /// this class's own resources are released.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }

            if (_supplierLookup != null)
            {
                _supplierLookup.Cleanup();
                _supplierLookup = null;
            }

            _exportCommand = null;

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            _typeList = null;
            _supplierTypeList = null;
            _vesselChartsDetailsCommand = null;

            base.Cleanup();
        }

        #endregion Clean
    }
}
