/*
 * Drives a dialog that builds and queues an outstanding purchase invoice CyvoFen report.
 * Initialise sets the default options, loads the office list, creates the vessel and fleet lookups
 * and registers validation, in that order. The chosen report type (company, fleet, office or all
 * companies) decides which selector is shown and required. The other flags pick one of four report
 * groupings and an output format, and Print validates the form before resolving a report template
 * by file name. It then fills the template's parameters from the dialog's state and queues the
 * request. On success it broadcasts the request id through the MvvmLight messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Holds the report options as bindable properties whose setters notify through MvvmLight's
    /// Set, and a few setters keep related flags consistent. Report type changes clear the previous
    /// selection and swap which selector is visible. Print reads all of this state at once, so the
    /// properties act as the single source for the report parameters.
    /// </summary>
    public class OutstandingPurchaseInvoiceCyvoFenDialogViewModel : BaseNavigationViewModel
    {
        #region members

        /// <summary>
        /// Id returned by the last successful InitiateReportRequest call; PrintReport checks it to
        /// choose between the success and failure alerts.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Passed to the management vessel filter in GetLocalCompanyList; only the AllCompanies
        /// branch of SetLookupVisibility assigns it (true) together with _isFetchAllLocalCompany
        /// (false).
        /// </summary>
        private bool _isFetchAllCompany;
        private bool _isFetchAllLocalCompany;

        /// <summary>
        /// Days value sent to any report parameter whose name contains "AgedDays". It takes the
        /// value of whichever aged-days flag was last set to true and is not changed when a flag is
        /// cleared.
        /// </summary>
        private Int32 _agedDays;

        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> _typeList;
        private OutstandingSalesInvoiceReportEnum _selectedType;
        private List<LookupViewModel> _officeList;
        private SpecialisedObservableCollection<ManagementVesselDetail> _localCompanyList;
        private LookupViewModel _selectedOffice;
        public VesselChartInfoCollectionViewModel _vesselChartList;

        private DateTime? _reportDate;
        private string _accountingCompanyId;
        private bool _isIncludeClientName;
        private bool _isParentCoy;
        private bool _isSeqSuppler;
        private bool _isGroupingFleet;
        private bool _isAgedDays15;
        private bool _isAgedDays30;
        private bool _isAgedDays45;
        private bool _isExcludeCodeTwentySix;
        private bool _isExcludeCodeBelowTwenty;
        private bool _isCodeBelowTwenty;
        private bool _isSummary;
        private bool _isShowConsolidated;
        private VesselLookupControlViewModel _vesselLookupControl;
        public FleetLookupControlViewModel _fleetLookup;
        private LookupViewModel _selectedFleet;
        private bool _isCompanyLookupVisible;
        private bool _isOfficeLookupVisible;
        private bool _isFleetLookupVisible;
        private bool _isLocalCompaniesVCallOutVisible;
        private bool _isCompaniesLookupVisible;

        #endregion

        #region properties

        /// <summary>
        /// The three format flags are read together. Template choice in PrintReport tests IsExcel
        /// before IsPDF or IsWord, while the export format prefers PDF, then Excel, then Word.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }

        public IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }

        /// <summary>
        /// Set returns true only when the value actually changes, so re-selecting the current type
        /// does not clear the user's selections through SetLookupVisibility.
        /// </summary>
        public OutstandingSalesInvoiceReportEnum SelectedType
        {
            get { return _selectedType; }

            set
            {
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    SetLookupVisibility(_selectedType);
                }
            }
        }

        public List<LookupViewModel> OfficeList
        {
            get { return _officeList; }
            set { Set(() => OfficeList, ref _officeList, value); }
        }

        public SpecialisedObservableCollection<ManagementVesselDetail> LocalCompanyList
        {
            get { return _localCompanyList; }
            set { Set(() => LocalCompanyList, ref _localCompanyList, value); }
        }

        public LookupViewModel SelectedOffice
        {
            get { return _selectedOffice; }
            set { Set(() => SelectedOffice, ref _selectedOffice, value); }
        }

        public VesselChartInfoCollectionViewModel VesselChartList
        {
            get { return _vesselChartList; }
            set { Set(() => VesselChartList, ref _vesselChartList, value); }
        }

        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set { Set(() => ReportDate, ref _reportDate, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public bool IsIncludeClientName
        {
            get { return _isIncludeClientName; }
            set { Set(() => IsIncludeClientName, ref _isIncludeClientName, value); }
        }

        public string GroupCurrency
        {
            get
            {
                string groupCurrency = EnumsHelper.GetKeyValue(CurrencyConstants.GroupCurrency);

                if (VMService.ModuleService.GlobalSettings != null &&
                    !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency))
                {
                    groupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency.ToUpper();
                }

                return groupCurrency;
            }
        }

        public bool IsParentCoy
        {
            get { return _isParentCoy; }
            set { Set(() => IsParentCoy, ref _isParentCoy, value); }
        }

        public bool IsSeqSuppler
        {
            get { return _isSeqSuppler; }
            set { Set(() => IsSeqSuppler, ref _isSeqSuppler, value); }
        }

        public bool IsGroupingFleet
        {
            get { return _isGroupingFleet; }
            set { Set(() => IsGroupingFleet, ref _isGroupingFleet, value); }
        }

        /// <summary>
        /// The three aged-days flags do not clear each other. For example, Initialise sets 45;
        /// ticking the 15 flag makes _agedDays 15, and then unticking it leaves 15, not 45.
        /// </summary>
        public bool IsAgedDays15
        {
            get { return _isAgedDays15; }
            set
            {
                Set(() => IsAgedDays15, ref _isAgedDays15, value);
                if (value)
                {
                    _agedDays = 15;
                }
            }
        }

        public bool IsAgedDays30
        {
            get { return _isAgedDays30; }
            set
            {
                Set(() => IsAgedDays30, ref _isAgedDays30, value);
                if (value)
                {
                    _agedDays = 30;
                }
            }
        }

        public bool IsAgedDays45
        {
            get { return _isAgedDays45; }
            set
            {
                Set(() => IsAgedDays45, ref _isAgedDays45, value);
                if (value)
                {
                    _agedDays = 45;
                }
            }
        }

        public bool IsExcludeCodeTwentySix
        {
            get { return _isExcludeCodeTwentySix; }
            set { Set(() => IsExcludeCodeTwentySix, ref _isExcludeCodeTwentySix, value); }
        }

        /// <summary>
        /// Kept mutually exclusive with IsCodeBelowTwenty: turning this on clears
        /// IsCodeBelowTwenty. Turning it off changes nothing else.
        /// </summary>
        public bool IsExcludeCodeBelowTwenty
        {
            get { return _isExcludeCodeBelowTwenty; }
            set
            {
                if (Set(() => IsExcludeCodeBelowTwenty, ref _isExcludeCodeBelowTwenty, value))
                {
                    if (_isExcludeCodeBelowTwenty)
                    {
                        IsCodeBelowTwenty = false;
                    }
                }
            }
        }

        /// <summary>
        /// Turning this on clears both exclusion flags, so the report is not asked to exclude and
        /// only include the same rows at once. The nested setter calls stop because
        /// IsCodeBelowTwenty is only cleared, never set back to true, from there.
        /// </summary>
        public bool IsCodeBelowTwenty
        {
            get { return _isCodeBelowTwenty; }
            set
            {
                if (Set(() => IsCodeBelowTwenty, ref _isCodeBelowTwenty, value))
                {
                    if (_isCodeBelowTwenty)
                    {
                        IsExcludeCodeBelowTwenty = false;
                        IsExcludeCodeTwentySix = false;
                    }
                }
            }
        }

        public bool IsSummary
        {
            get { return _isSummary; }
            set { Set(() => IsSummary, ref _isSummary, value); }
        }

        public bool IsShowConsolidated
        {
            get { return _isShowConsolidated; }
            set { Set(() => IsShowConsolidated, ref _isShowConsolidated, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public FleetLookupControlViewModel FleetLookup
        {
            get { return _fleetLookup; }
            set { Set(() => FleetLookup, ref _fleetLookup, value); }
        }

        public LookupViewModel SelectedFleet
        {
            get { return _selectedFleet; }
            set { Set(() => SelectedFleet, ref _selectedFleet, value); }
        }

        /// <summary>
        /// Visibility flags drive both the view and the validation rules, so a selector that is
        /// hidden is never required.
        /// </summary>
        public bool IsCompanyLookupVisible
        {
            get { return _isCompanyLookupVisible; }
            set { Set(() => IsCompanyLookupVisible, ref _isCompanyLookupVisible, value); }
        }

        /// <summary>
        /// Property name says Dropdown but the backing field is _isOfficeLookupVisible; validation
        /// and SetLookupVisibility use this property name.
        /// </summary>
        public bool IsOfficeDropdownVisible
        {
            get { return _isOfficeLookupVisible; }
            set { Set(() => IsOfficeDropdownVisible, ref _isOfficeLookupVisible, value); }
        }

        public bool IsFleetLookupVisible
        {
            get { return _isFleetLookupVisible; }
            set { Set(() => IsFleetLookupVisible, ref _isFleetLookupVisible, value); }
        }

        public bool IsLocalCompaniesVCallOutVisible
        {
            get { return _isLocalCompaniesVCallOutVisible; }
            set { Set(() => IsLocalCompaniesVCallOutVisible, ref _isLocalCompaniesVCallOutVisible, value); }
        }

        public bool IsCompaniesLookupVisible
        {
            get { return _isCompaniesLookupVisible; }
            set { Set(() => IsCompaniesLookupVisible, ref _isCompaniesLookupVisible, value); }
        }
        #endregion

        #region commands

        private RelayCommand _printCommand;

        /// <summary>
        /// Commands are created lazily on first read and cached. Cleanup nulls the fields, so a
        /// later read would build a fresh command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        private RelayCommand _fetchLocalComapnyListCommand;

        public RelayCommand FetchLocalComapnyListCommand
        {
            get
            {
                return _fetchLocalComapnyListCommand ??
                       (_fetchLocalComapnyListCommand = new RelayCommand(FetchLocalComapnyList));
            }
        }
        
        private RelayCommand _vesselChartsDetailsCommand;

        public RelayCommand VesselChartsDetailsCommand
        {
            get
            {
                return _vesselChartsDetailsCommand ??
                       (_vesselChartsDetailsCommand = new RelayCommand(GetVesselChartList));
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Passes the same text for both base constructor arguments.
        /// </summary>
        public OutstandingPurchaseInvoiceCyvoFenDialogViewModel()
            : base("Outstanding Purchase Invoice CyvoFen", "Outstanding Purchase Invoice CyvoFen")
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Steps run in a set order. SetLookupVisibility is called explicitly because SelectedType
        /// still holds its default, so its setter never fired. The lookup controls do not exist yet
        /// at that point, which is why SetLookupVisibility null-checks them.
        /// IsExcludeCodeBelowTwenty is set after the other flags so its setter clears
        /// IsCodeBelowTwenty. Validation rules are added only after the office list and lookups
        /// exist, and base.Initialise runs last.
        /// </summary>
        protected override async void Initialise()
        {
            IsParentCoy = false;
            IsShowConsolidated = false;
            IsExcel = true;
            // Sets the starting aged-days value to 45 through the property setter, rather than by
            // writing _agedDays directly.
            IsAgedDays45 = true;
            OfficeList = new List<LookupViewModel>();
            VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);

            TypeList = EnumsHelper.GetEnumDataSource<OutstandingSalesInvoiceReportEnum>();
            SetLookupVisibility(SelectedType);
            ReportDate = DateTime.Today;
            IsExcludeCodeBelowTwenty = true;
            IsSummary = true;
            IsSeqSuppler = true;

            // Awaited so OfficeList is filled before the lookups and validation rules are set up;
            // the method is async void, so its caller does not wait for this.
            await GetOfficeList();

            InitialiseLookup();

            AddValidationRules();

            base.Initialise();
        }

        /// <summary>
        /// Each rule returns an error message or null. AccountingCompanyId, SelectedFleet and
        /// SelectedOffice are only required while their selector is visible, and ReportDate is
        /// always required. The SelectedType rule never reports an error.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedType,
                () => null);

            // The message reads as a vessel message because the accounting company id comes from
            // the vessel lookup's selected item.
            AddPropertyValidation(() => AccountingCompanyId,
                () => IsCompanyLookupVisible && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);

            AddPropertyValidation(() => SelectedFleet,
               () => IsFleetLookupVisible && SelectedFleet == null ? "Fleet is missing." : null);

            AddPropertyValidation(() => ReportDate,
                () => (!(ReportDate != null && ReportDate.HasValue && ReportDate.HasValue))
                    ? "Report date is missing."
                    : null);

            AddPropertyValidation(() => SelectedOffice, () =>
            (IsOfficeDropdownVisible && (SelectedOffice == null) ? "Office is missing" : null));
        }

        /// <summary>
        /// The vessel lookup reports selections to VesselLookupControlSelectedItemChanged and the
        /// fleet lookup to FleetLookupSelectedItemChanged. The fleet search asks for name or code
        /// matches across management, technical, marketing and company fleet types.
        /// </summary>
        private void InitialiseLookup()
        {
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext,
                VesselLookupControlSelectedItemChanged, false, false, false, true);

            FleetLookup = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, new SearchFleetRequest()
            {
                SearchRequestType = SearchFleetRequestType.NameCode,
                FleetTypes = new List<FleetType>() { FleetType.Management, FleetType.Technical, FleetType.Marketing, FleetType.Company }
            });

            LocalCompanyList = new SpecialisedObservableCollection<ManagementVesselDetail>(NavigationContext);
        }

        /// <summary>
        /// Loads offices of the two company types shown. A cancelled call is swallowed and leaves
        /// the list unchanged; other exceptions still propagate after the busy indicator is
        /// removed.
        /// </summary>
        private async Task GetOfficeList()
        {
            List<Lookup> result = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum>() { CompanyTypeEnum.COY_TMA, CompanyTypeEnum.COY_TECHMANAGEMENT }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Concat followed by ToList builds a new list instance, so the setter sees a
                // different reference and raises the change notification the view binds to;
                // existing entries are kept in front.
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
        }

        /// <summary>
        /// Async void wrapper so the RelayCommand can start the asynchronous load.
        /// </summary>
        private async void FetchLocalComapnyList()
        {
            await GetLocalCompanyList();
        }


        /// <summary>
        /// Refills the local company collection in place. Cleanup is called on the existing
        /// instance, and the new results are then added to that same instance, so bindings to
        /// LocalCompanyList keep working.
        /// </summary>
        private async Task GetLocalCompanyList()
        {
            if (LocalCompanyList != null)
            {
                LocalCompanyList.Cleanup();
            }

            List<ManagementVesselDetail> result = null;

            // The filter passes "%" for vessel name and accounting company id and takes its two
            // fetch-scope flags from the fields set by SetLookupVisibility.
            var vesselFilter = new ManagementVesselFilter()
            {
                VesselName = "%",
                AccountingCompanyId = "%",
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true,
                IsFetchForAllLocalCompanies = _isFetchAllLocalCompany,
                IsFetchForAllCompanies = _isFetchAllCompany
            };

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // The busy indicator is set on the collection itself rather than on the dialog. This
            // call would fail if LocalCompanyList were null, which the check above does not guard
            // against.
            LocalCompanyList.AddIsBusy();

            try
            {
                result =
                    await
                        VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                LocalCompanyList.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                LocalCompanyList.AddRange(result);
            }
        }

        /// <summary>
        /// Refreshes the chart list using whatever FleetId it currently holds; it does nothing
        /// before Initialise has created the collection.
        /// </summary>
        private void GetVesselChartList()
        {
            if (VesselChartList != null)
            {
                VesselChartList.Refresh();
            }
        }

        /// <summary>
        /// A new vessel choice resets the parent company and consolidation flags before the id
        /// changes. The accounting company id becomes null when there is no selection or the entity
        /// has a blank id. GetParentCoyDetails then runs without being awaited, so IsParentCoy may
        /// update after this method returns.
        /// </summary>
        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            IsParentCoy = false;
            IsShowConsolidated = false;
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
            var retVal = GetParentCoyDetails(AccountingCompanyId);
        }

        /// <summary>
        /// A fleet with a non-empty identifier becomes the chart filter and triggers a refresh.
        /// Clearing the fleet only clears the filter and does not refresh. A fleet with an empty
        /// identifier leaves the previous FleetId in place.
        /// </summary>
        private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
        {
            SelectedFleet = selectedFleet;

            if (SelectedFleet != null)
            {
                if (!string.IsNullOrEmpty(SelectedFleet.Identifier))
                {
                    VesselChartList.FleetId = SelectedFleet.Identifier;
                    GetVesselChartList();
                }
            }
            else
            {
                VesselChartList.FleetId = null;
            }
        }
        
        /// <summary>
        /// Clears the company, office and fleet selections first, so a value chosen under the
        /// previous type cannot leak into the new report. The switch then shows exactly one
        /// selector per handled type. Types not listed in the switch, such as Invalid, keep the
        /// earlier visibility flags.
        /// </summary>
        public void SetLookupVisibility(OutstandingSalesInvoiceReportEnum SelectedType)
        {
            AccountingCompanyId = null;
            // The null checks matter during Initialise, which calls this method before
            // InitialiseLookup has created the lookups.
            if (VesselLookupControl != null)
            {
                VesselLookupControl.SelectedItem = null;
            }

            SelectedOffice = null;

            if (FleetLookup != null)
            {
                FleetLookup.SelectedItem = null;
            }

            switch (SelectedType)
            {
                case OutstandingSalesInvoiceReportEnum.Company:
                    IsCompanyLookupVisible = true;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = false;
                    IsLocalCompaniesVCallOutVisible = false;
                    IsCompaniesLookupVisible = false;
                    break;
                case OutstandingSalesInvoiceReportEnum.Fleet:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = true;
                    IsOfficeDropdownVisible = false;
                    IsLocalCompaniesVCallOutVisible = false;
                    IsCompaniesLookupVisible = false;
                    break;
                case OutstandingSalesInvoiceReportEnum.Office:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = true;
                    IsLocalCompaniesVCallOutVisible = false;
                    IsCompaniesLookupVisible = false;
                    break;
                // Only this branch sets the fetch-scope fields read by GetLocalCompanyList; they
                // stay as set here after switching to another type.
                case OutstandingSalesInvoiceReportEnum.AllCompanies:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = false;
                    IsLocalCompaniesVCallOutVisible = true;
                    IsCompaniesLookupVisible = true;
                    _isFetchAllLocalCompany = false;
                    _isFetchAllCompany = true;
                    break;
            }
        }

        /// <summary>
        /// Async void so the command can call it directly. Nothing is requested unless Validate
        /// passes.
        /// </summary>
        public async void Print()
        {
            if (Validate())
            {
                await PrintReport();
            }
        }

        /// <summary>
        /// Runs in two phases, each with its own busy indicator. First it resolves a report
        /// template by file name, chosen by grouping, format and summary flags. Then it fills that
        /// template's parameters and queues it with the same cancellation token.
        /// </summary>
        private async Task PrintReport()
        {
            ReportLight reportRequest = null;

            // For every type except Invalid and Company, the accounting company id sent as @COY_ID
            // is replaced by the key value of the selected type. The company lookup's id is used
            // only for the Company type.
            if (SelectedType != OutstandingSalesInvoiceReportEnum.Invalid && SelectedType != OutstandingSalesInvoiceReportEnum.Company)
            {
                AccountingCompanyId = EnumsHelper.GetKeyValue(SelectedType);
            }

            // The token made here is shared by the template lookup and the queue request below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {

                // Neither supplier sequencing nor fleet grouping: the per-vessel templates. Excel
                // picks summary or details by IsSummary, and PDF or Word share one template.
                if (!IsSeqSuppler && !IsGroupingFleet)
                {
                    if (IsExcel)
                    {
                        if (IsSummary)
                            reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenSummary),
                                    token);
                        else
                            reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenDetails),
                                    token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFen),
                                    token);
                    }

                    // The friendly file name is set only when a template was found; a null
                    // template falls through to the "No details found." alert.
                    if (reportRequest != null)
                    {
                        reportRequest.FriendlyFileName = "Outstanding Purchase Invoices CyvoFen By Vessel Report";
                    }
                }
                else if (IsSeqSuppler && !IsGroupingFleet)
                {
                    if (IsExcel)
                    {
                        if (IsSummary)
                            reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenSummarySuppler),
                                    token);
                        else
                            reportRequest =
                             await
                                 VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                     EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenDetailsSuppler),
                                     token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenSuppler),
                                    token);
                    }

                    if (reportRequest != null)
                    {
                        reportRequest.FriendlyFileName = "Outstanding Purchase Invoices CyvoFen By Supplier Report";
                    }
                }
                else if (!IsSeqSuppler && IsGroupingFleet)
                {
                    if (IsExcel)
                    {
                        if (IsSummary)
                            reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenFleetSummary),
                                    token);
                        else
                            reportRequest =
                             await
                                 VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                     EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenFleetDetails),
                                     token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenFleet),
                                    token);
                    }

                    if (reportRequest != null)
                    {
                        reportRequest.FriendlyFileName = "Outstanding Purchase Invoices CyvoFen By Vessel Currency Report";
                    }
                }
                else
                {
                    if (IsExcel)
                    {
                        if (IsSummary)
                            reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenSupplierFleetSummary),
                                    token);
                        else
                            reportRequest =
                             await
                                 VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                     EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenSupplierFleetDetails),
                                     token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest =
                            await
                                VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                    EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.POutstandingPurchaseInvoiceCyvoFenSupplierFleet),
                                    token);
                    }

                    if (reportRequest != null)
                    {
                        reportRequest.FriendlyFileName = "Outstanding Purchase Invoices CyvoFen By Supplier Currency Report";
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            



            // reportRequest is also null when none of the three format flags is set, because every
            // branch needs one of them to fetch a template.
            if (reportRequest != null)
            {
                // PDF wins over Excel and Excel over Word. If both IsExcel and IsPDF were true, an
                // Excel template would be fetched above but exported as PDF.
                reportRequest.ReportFormat = IsPDF
                    ? ReportExportTypes.PDF
                    : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);

                // Each parameter is matched against every name below, and a match replaces its
                // ValueToSet with a one-element list. Names tested with Equals must match exactly,
                // and "Summary" has no "@". Names tested with Contains also match longer names
                // that include the text. Parameters matching none keep their template values.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@COY_ID"))
                    {
                        p.ValueToSet = new List<object>() { AccountingCompanyId };
                    }

                    if (p.ParameterName.Equals("@ReportDate"))
                    {
                        // Rebuilt from the date's ticks with Kind Unspecified, so the time and any
                        // local or UTC kind are dropped. For example, a value of 15:30 local
                        // becomes midnight of the same day with no kind. ReportDate.Value is safe
                        // here because validation requires a date.
                        p.ValueToSet = new List<object>()
                                {new DateTime(ReportDate.Value.Date.Ticks, DateTimeKind.Unspecified)};
                    }

                    if (p.ParameterName.Equals("@sFleet"))
                    {
                        // Sends null when no fleet is selected or the fleet's identifier is blank,
                        // as for the non-fleet report types.
                        p.ValueToSet = new List<object>() { SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier) ? SelectedFleet.Identifier.ToString() : null };
                    }

                    if (p.ParameterName.Equals("@sOffice"))
                    {
                        // Reads the identifier from the office's Entity, unlike the fleet, which
                        // uses LookupViewModel.Identifier directly.
                        p.ValueToSet = new List<object>() { SelectedOffice != null && SelectedOffice.Entity != null && !string.IsNullOrWhiteSpace(SelectedOffice.Entity.Identifier) ? SelectedOffice.Entity.Identifier : null };
                    }

                    if (p.ParameterName.Equals("@sCurrency"))
                    {
                        p.ValueToSet = new List<object>() { GroupCurrency };
                    }

                    if (p.ParameterName.Equals("@iExcludeStatus26"))
                    {
                        // The three status filters are sent as 1 or 0; the setters above keep
                        // "only unposted" from being combined with either exclusion.
                        p.ValueToSet = new List<Object>() { IsExcludeCodeTwentySix ? 1 : 0 };
                    }

                    if (p.ParameterName.Equals("@iExcludeUnPosted"))
                    {
                        p.ValueToSet = new List<Object>() { IsExcludeCodeBelowTwenty ? 1 : 0 };
                    }

                    if (p.ParameterName.Equals("@iOnlyUnPosted"))
                    {
                        p.ValueToSet = new List<Object>() { IsCodeBelowTwenty ? 1 : 0 };
                    }


                    if (p.ParameterName.Contains("@bGetClientName"))
                    {
                        p.ValueToSet = new List<object>() { IsIncludeClientName };
                    }

                    if (p.ParameterName.Contains("@ShowConsolidated"))
                    {
                        p.ValueToSet = new List<object>() { IsShowConsolidated };
                    }

                    if (p.ParameterName.Equals("Summary"))
                    {
                        p.ValueToSet = new List<object>() { IsSummary };
                    }
                    if (p.ParameterName.Contains("IsShowLogo"))
                    {
                        p.ValueToSet = new List<object>() { true };
                    }
                    // Receives the value of the last aged-days flag that was turned on, 45 unless
                    // the user chose another.
                    if (p.ParameterName.Contains("AgedDays"))
                    {
                        p.ValueToSet = new List<object>() { _agedDays };
                    }

                }

                // Second busy phase; the first one was removed in the finally block above.
                AddIsBusy();

                try
                {
                    _reportRequestId = await
                    VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                
                // A blank id, whether from the service or because the queue call was cancelled,
                // produces the failure alert. A non-blank id produces the success alert and is
                // broadcast.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");

                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure,
                        "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure,
                    "No details found.");
            }
        }

        /// <summary>
        /// Wraps the request id in a CustomQueueRequest that asks for the downloaded file to be
        /// opened with a success message. It then sends it through MvvmLight's default messenger as
        /// a Changed EntityChangedMessage tagged with this dialog's NavigationContext.ID, reaching
        /// recipients registered for that message type.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Changed, NavigationContext.ID));

        }

        /// <summary>
        /// Asks whether the selected accounting company is a consolidated parent and stores the
        /// answer in IsParentCoy. An empty id skips the call, so IsParentCoy keeps the false its
        /// caller set. It reuses the current cancellation token instead of creating one, and a
        /// cancelled call leaves IsParentCoy unchanged.
        /// </summary>
        private async Task GetParentCoyDetails(string coyId)
        {
            if (!string.IsNullOrEmpty(coyId))
            {
                AddIsBusy();

                try
                {
                    IsParentCoy = await VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(AccountingCompanyId, GetCurrentCancellationToken());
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

        /// <summary>
        /// Cleans up each child view model and list and nulls its field. The cached commands and
        /// type list are dropped so nothing keeps the lookups alive. base.Cleanup runs last, after
        /// this class's own state is released.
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

            // The selected fleet is cleaned up directly, as well as through the fleet lookup
            // above.
            if (_selectedFleet != null)
            {
                _selectedFleet.Cleanup();
                _selectedFleet = null;
            }

            if (_officeList != null)
            {
                _officeList.Clear();
                _officeList = null;
            }

            if (_selectedOffice != null)
            {
                _selectedOffice.Cleanup();
                _selectedOffice = null;
            }

            if (_vesselChartList != null)
            {
                _vesselChartList.Cleanup();
                _vesselChartList = null;
            }

            if (_localCompanyList != null)
            {
                _localCompanyList.Cleanup();
                _localCompanyList = null;

            }

            _vesselChartsDetailsCommand = null;
            _printCommand = null;
            _fetchLocalComapnyListCommand = null;
            _typeList = null;

            base.Cleanup();
        }
    }
}
