/*
 * Backs a dialog that collects options for an outstanding-invoice report and queues that report
 * for generation. Initialise fills the scope and supplier lists and sets defaults. It then loads
 * offices, and only after that builds the vessel, fleet and local-company lookups and the
 * validation rules. Property setters keep related options consistent: the scope decides which
 * selectors are visible, the supplier choice decides the aged-days value, and the vessel-wise and
 * separate-report options restrict output formats. Print validates first. For the Fleet scope it
 * may send a typed request to the accounts service; otherwise it fetches a report template, fills
 * its parameters and initiates a generic request. The returned request id is broadcast through the
 * messenger.
 */
using GalaSoft.MvvmLight.Command;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// The Set, busy-counter, cancellation-token and validation helpers called without
    /// qualification throughout are not defined in this class and are inherited from the base.
    /// </summary>
    public class OutstandingInvoiceDialogViewModel : BaseNavigationViewModel
    {
    	#region Fields
	    /// <summary>
	    /// Output format flags. PrintReport picks ReportFormat in the order PDF, Excel, then Word,
	    /// so PDF wins when several are set.
	    /// </summary>
	    private bool _isPDF;
	    private bool _isExcel;
	    private bool _isWord;
	
	    private IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> _typeList;
	    private OutstandingSalesInvoiceReportEnum _selectedType;
	    private IEnumerable<KeyValuePair<OutstandingInvoiceSupplierEnum, string>> _supplierTypeList;
	    /// <summary>
	    /// Nullable so the supplier validation rule can report a missing choice; Initialise sets it
	    /// to AllSuppliers.
	    /// </summary>
	    private OutstandingInvoiceSupplierEnum? _selectedSupplierType;
	    private List<LookupViewModel> _officeList;
	    /// <summary>
	    /// Filled by GetLocalCompanyList into the same collection instance, which is cleared and
	    /// refilled on each fetch.
	    /// </summary>
	    private SpecialisedObservableCollection<ManagementVesselDetail> _localCompanyList;
	    private LookupViewModel _selectedOffice;
	    public VesselChartInfoCollectionViewModel _vesselChartList;
	    /// <summary>
	    /// Validation requires a value before Print goes on, so the report builders read
	    /// ReportDate.Value without a check.
	    /// </summary>
	    private DateTime? _reportDate;
	    private string _accountingCompanyId;
	    /// <summary>
	    /// Id returned by the last report request; a non-blank value triggers the queued
	    /// notification and the messenger broadcast.
	    /// </summary>
	    private string _reportRequestId;
	    /// <summary>
	    /// Base currency of the chosen accounting company, filled by
	    /// GetSelectedAccountingCompanyDetails and sent as the currency while IsCurrencyBase is on.
	    /// </summary>
	    private string _accountingCompanyBaseCurrency;
	
	    /// <summary>
	    /// Fed into the local-company filter. Only the AllCompanies branch of SetLookupVisibility
	    /// assigns them, so both stay false until that scope is chosen.
	    /// </summary>
	    private bool _isFetchAllCompany;
	    private bool _isFetchAllLocalCompany;
	
	 
	    private bool _isShowLogo;
	    private bool _isIncludeClientName;
	    private bool _isVesselWise;
	    private bool _isSeparateReport;
	    /// <summary>
	    /// Enable flags for the PDF and Word choices. They change only through the vessel-wise and
	    /// separate-report setters, SetLookupVisibility and UpdatePdfWordFlags.
	    /// </summary>
	    private bool _isPdfEnabled;
	    private bool _isWordEnabled;
	    private bool _isBelvitoSuppliers;
	    private bool _isOthersSupplier;
	    private bool _isGroupSupplier;
	    private bool _isAllTier;
	    private bool _isTierOne;
	    private bool _isTierTwo;
	    private bool _isCurrencyBase;
	    private bool _isSeqSuppler;
	    private bool _isGroupingFleet;
	    private bool _isAgedDays15;
	    private bool _isAgedDays30;
	    private bool _isAgedDays45;
	    /// <summary>
	    /// Aged-days value sent to the report. Each IsAgedDays setter writes it directly when set
	    /// true, so it holds the value of whichever flag was switched on last; the aged-day flags
	    /// are not cleared by one another here.
	    /// </summary>
	    private int _agedDays;
	    private bool _isExcludeCodeTwentySix;
	    private bool _isExcludeCodeBelowTwenty;
	    private bool _isCodeBelowTwenty;
	    private bool _isSummary;
	
	    /// <summary>
	    /// Lookup view models created in InitialiseLookup and torn down in Cleanup.
	    /// </summary>
	    private VesselLookupControlViewModel _vesselLookupControl;
	    public FleetLookupControlViewModel _fleetLookup;
	    private LookupViewModel _selectedFleet;
	    /// <summary>
	    /// Visibility flags driven by SetLookupVisibility; the validation rules read them, so a
	    /// hidden selector is never required.
	    /// </summary>
	    private bool _isCompanyLookupVisible;
	    private bool _isOfficeLookupVisible;
	    private bool _isFleetLookupVisible;
	    private bool _isLocalCompaniesVCallOutVisible;
	    private bool _isCompaniesLookupVisible;
	
	    /// <summary>
	    /// Commands are created lazily on first access and cached; Cleanup nulls them, so a later
	    /// access would build new ones.
	    /// </summary>
	    private RelayCommand _printCommand;
	    private RelayCommand _fetchLocalComapnyListCommand;
	    private RelayCommand _vesselChartsDetailsCommand;
    	#endregion
    
    	#region Properties
	    public bool IsPDF
	    {
	        get
	        {
	            return _isPDF;
	        }
	        set
	        {
	            // Set stores the value and raises change notification; in MvvmLight it returns
	            // true only when the value actually changed, which the guarded setters below
	            // depend on.
	            Set(() => IsPDF, ref _isPDF, value);
	        }
	    }
	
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
	
	    public IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> TypeList
	    {
	        get
	        {
	            return _typeList;
	        }
	        set
	        {
	            Set(() => TypeList, ref _typeList, value);
	        }
	    }
	
	    public OutstandingSalesInvoiceReportEnum SelectedType
	    {
	        get
	        {
	            return _selectedType;
	        }
	
	        set
	        {
	            // Only a real change re-applies visibility, so reselecting the current scope keeps
	            // the user's selections. Initialise calls SetLookupVisibility directly because the
	            // default scope never registers as a change.
	            if (Set(() => SelectedType, ref _selectedType, value))
	            {
	                SetLookupVisibility(_selectedType);
	            }
	        }
	    }
	
	    public IEnumerable<KeyValuePair<OutstandingInvoiceSupplierEnum, string>> SupplierTypeList
	    {
	        get
	        {
	            return _supplierTypeList;
	        }
	        set
	        {
	            Set(() => SupplierTypeList, ref _supplierTypeList, value);
	        }
	    }
	
	    public OutstandingInvoiceSupplierEnum? SelectedSupplierType
	    {
	        get
	        {
	            return _selectedSupplierType;
	        }
	
	        set
	        {
	            // Supplier flags are re-derived only on change, so picking the same supplier type
	            // again does not reset the aged-days value.
	            if (Set(() => SelectedSupplierType, ref _selectedSupplierType, value))
	            {
	                SetSupplierVisibility(_selectedSupplierType);
	            }
	        }
	    }
	
	    public List<LookupViewModel> OfficeList
	    {
	        get
	        {
	            return _officeList;
	        }
	        set
	        {
	            // GetOfficeList assigns a new list rather than adding to this one, so the
	            // reference change makes Set notify the binding.
	            Set(() => OfficeList, ref _officeList, value);
	        }
	    }
	
	    public SpecialisedObservableCollection<ManagementVesselDetail> LocalCompanyList
	    {
	        get
	        {
	            return _localCompanyList;
	        }
	        set
	        {
	            Set(() => LocalCompanyList, ref _localCompanyList, value);
	        }
	    }
	
	    public LookupViewModel SelectedOffice
	    {
	        get
	        {
	            return _selectedOffice;
	        }
	        set
	        {
	            Set(() => SelectedOffice, ref _selectedOffice, value);
	        }
	    }
	
	    public VesselChartInfoCollectionViewModel VesselChartList
	    {
	        get
	        {
	            return _vesselChartList;
	        }
	        set
	        {
	            Set(() => VesselChartList, ref _vesselChartList, value);
	        }
	    }
	
	    public DateTime? ReportDate
	    {
	        get
	        {
	            return _reportDate;
	        }
	        set
	        {
	            Set(() => ReportDate, ref _reportDate, value);
	        }
	    }
	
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
	
	    public bool IsIncludeClientName
	    {
	        get
	        {
	            return _isIncludeClientName;
	        }
	        set
	        {
	            Set(() => IsIncludeClientName, ref _isIncludeClientName, value);
	        }
	    }
	
	    public bool IsVesselWise
	    {
	        get { return _isVesselWise; }
	        set
	        {
	            // Vessel-wise output forces Excel, disables PDF and Word, and turns off the
	            // separate-report option. Setting IsSeparateReport false here cannot loop back:
	            // that setter acts only on true, and its UpdatePdfWordFlags call sees IsVesselWise
	            // already true.
	            if (Set(() => IsVesselWise, ref _isVesselWise, value))
	            {
	                if (value) 
	                {
	                    IsExcel = true;
	                    IsPdfEnabled = false;
	                    IsWordEnabled = false;
	
	            
	                    IsSeparateReport = false;
	                }
	                // Runs on both true and false; it re-enables PDF and Word only once neither
	                // vessel-wise nor separate report is on.
	                UpdatePdfWordFlags();
	            }
	        }
	    }
	
	    public bool IsSeparateReport
	    {
	        get { return _isSeparateReport; }
	        set
	        {
	            // Mirrors IsVesselWise but keeps PDF enabled. Example: turning this on while
	            // vessel-wise is on ends with IsSeparateReport true, IsVesselWise false, PDF
	            // enabled and Word disabled, because neither UpdatePdfWordFlags call finds both
	            // options off.
	            if (Set(() => IsSeparateReport, ref _isSeparateReport, value))
	            {
	                if (value) 
	                {
	                    IsExcel = true;
	                    IsPdfEnabled = true;
	                    IsWordEnabled = false;
	
	   
	                    IsVesselWise = false;
	                }
	                UpdatePdfWordFlags();
	            }
	        }
	    }
	
	    public bool IsPdfEnabled
	    {
	        get
	        {
	            return _isPdfEnabled;
	        }
	        set
	        {
	            Set(() => IsPdfEnabled, ref _isPdfEnabled, value);
	        }
	    }
	
	    public bool IsWordEnabled
	    {
	        get
	        {
	            return _isWordEnabled;
	        }
	        set
	        {
	            Set(() => IsWordEnabled, ref _isWordEnabled, value);
	        }
	    }
	
	    public bool IsBelvitoSuppliers
	    {
	        get
	        {
	            return _isBelvitoSuppliers;
	        }
	        set
	        {
	            // The result of Set is not checked, so the aged-days side effect runs on every
	            // assignment of true, whether or not the value changed.
	            Set(() => IsBelvitoSuppliers, ref _isBelvitoSuppliers, value);
	            if (value)
	            {
	                IsAgedDays45 = true;
	            }
	        }
	    }
	
	    public bool IsOthersSupplier
	    {
	        get
	        {
	            return _isOthersSupplier;
	        }
	        set
	        {
	            // Switching this on selects 30 aged days; switching it off selects 45.
	            // SetSupplierVisibility assigns false to the other flags before setting the chosen
	            // one true, so the chosen flag's value is the one that remains.
	            Set(() => IsOthersSupplier, ref _isOthersSupplier, value);
	            if(value)
	            {
	                IsAgedDays30 = true;
	            }
	            else
	            {
	                IsAgedDays45 = true;
	            }
	        }
	    }
	
	    public bool IsGroupSupplier
	    {
	        get
	        {
	            return _isGroupSupplier;
	        }
	        set
	        {
	            // True selects 15 aged days and false selects 45; see SetSupplierVisibility for
	            // the order that makes the final value follow the selected supplier type.
	            Set(() => IsGroupSupplier, ref _isGroupSupplier, value);
	            if (value)
	            {
	                IsAgedDays15 = true;
	            }
	            else
	            {
	                IsAgedDays45 = true;
	            }
	        }
	    }
	
	    public bool IsAllTier
	    {
	        get
	        {
	            return _isAllTier;
	        }
	        set
	        {
	            Set(() => IsAllTier, ref _isAllTier, value);
	        }
	    }
	
	    public bool IsTierOne
	    {
	        get
	        {
	            return _isTierOne;
	        }
	        set
	        {
	            Set(() => IsTierOne, ref _isTierOne, value);
	        }
	    }
	
	    public bool IsTierTwo
	    {
	        get
	        {
	            return _isTierTwo;
	        }
	        set
	        {
	            Set(() => IsTierTwo, ref _isTierTwo, value);
	        }
	    }
	
	    public bool IsCurrencyBase
	    {
	        get
	        {
	            return _isCurrencyBase;
	        }
	        set
	        {
	            Set(() => IsCurrencyBase, ref _isCurrencyBase, value);
	        }
	    }
	
	    public bool IsSeqSuppler
	    {
	        get
	        {
	            return _isSeqSuppler;
	        }
	        set
	        {
	            Set(() => IsSeqSuppler, ref _isSeqSuppler, value);
	        }
	    }
	
	    public bool IsGroupingFleet
	    {
	        get
	        {
	            return _isGroupingFleet;
	        }
	        set
	        {
	            Set(() => IsGroupingFleet, ref _isGroupingFleet, value);
	        }
	    }
	
	    public bool IsAgedDays15
	    {
	        get
	        {
	            return _isAgedDays15;
	        }
	        set
	        {
	            Set(() => IsAgedDays15, ref _isAgedDays15, value);
	            if (value)
	            {
	                // Writes the field rather than a property, so no change notification is raised
	                // for the day count itself.
	                _agedDays = 15;
	            }
	        }
	    }
	
	    public bool IsAgedDays30
	    {
	        get
	        {
	            return _isAgedDays30;
	        }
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
	        get
	        {
	            return _isAgedDays45;
	        }
	        set
	        {
	            Set(() => IsAgedDays45, ref _isAgedDays45, value);
	            if (value)
	            {
	                _agedDays = 45;
	            }
	        }
	    }
	
	    public string GroupCurrency
	    {
	        get
	        {
	            // Fallback key used when global settings are missing or hold a blank group
	            // currency.
	            string defaultValue = EnumsHelper.GetKeyValue(CurrencyConstants.USD);
	            // A configured group currency is returned upper-cased; otherwise the USD key is
	            // used. This is the report currency whenever IsCurrencyBase is off.
	            return VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? VMService.ModuleService.GlobalSettings.GroupCurrency.ToUpper() : defaultValue;
	        }
	    }
	
	    public bool IsExcludeCodeTwentySix
	    {
	        get
	        {
	            return _isExcludeCodeTwentySix;
	        }
	        set
	        {
	            Set(() => IsExcludeCodeTwentySix, ref _isExcludeCodeTwentySix, value);
	        }
	    }
	
	    public bool IsExcludeCodeBelowTwenty
	    {
	        get
	        {
	            return _isExcludeCodeBelowTwenty;
	        }
	        set
	        {
	            // Excluding these entries and selecting only them are exclusive, so turning this
	            // on clears IsCodeBelowTwenty. Turning it off changes nothing else.
	            if(Set(() => IsExcludeCodeBelowTwenty, ref _isExcludeCodeBelowTwenty, value))
	            {
	                if (_isExcludeCodeBelowTwenty)
	                {
	                    IsCodeBelowTwenty = false;
	                }
	            }
	        }
	    }
	
	    public bool IsCodeBelowTwenty
	    {
	        get
	        {
	            return _isCodeBelowTwenty;
	        }
	        set
	        {
	            // Turning this on clears both exclusion options. Clearing IsExcludeCodeBelowTwenty
	            // re-enters its setter with false, which does nothing more, so there is no loop.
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
	        get
	        {
	            return _isSummary;
	        }
	        set
	        {
	            Set(() => IsSummary, ref _isSummary, value);
	        }
	    }
	    public VesselLookupControlViewModel VesselLookupControl
	    {
	        get { return _vesselLookupControl; }
	        set
	        {
	            Set(() => VesselLookupControl, ref _vesselLookupControl, value);
	        }
	    }
	
	    public FleetLookupControlViewModel FleetLookup
	    {
	        get { return _fleetLookup; }
	        set
	        {
	            Set(() => FleetLookup, ref _fleetLookup, value);
	        }
	    }
	
	    public LookupViewModel SelectedFleet
	    {
	        get
	        {
	            return _selectedFleet;
	        }
	        set
	        {
	            Set(() => SelectedFleet, ref _selectedFleet, value);
	        }
	    }
	
	    public bool IsCompanyLookupVisible
	    {
	        get
	        {
	            return _isCompanyLookupVisible;
	        }
	        set
	        {
	            Set(() => IsCompanyLookupVisible, ref _isCompanyLookupVisible, value);
	        }
	    }
	
	    public bool IsOfficeDropdownVisible
	    {
	        get
	        {
	            return _isOfficeLookupVisible;
	        }
	        set
	        {
	            // The property name and the field name differ: this exposes
	            // _isOfficeLookupVisible, which also gates the office validation rule.
	            Set(() => IsOfficeDropdownVisible, ref _isOfficeLookupVisible, value);
	        }
	    }
	
	    public bool IsFleetLookupVisible
	    {
	        get
	        {
	            return _isFleetLookupVisible;
	        }
	        set
	        {
	            Set(() => IsFleetLookupVisible, ref _isFleetLookupVisible, value);
	        }
	    }
	
	    public bool IsLocalCompaniesVCallOutVisible
	    {
	        get
	        {
	            return _isLocalCompaniesVCallOutVisible;
	        }
	        set
	        {
	            Set(() => IsLocalCompaniesVCallOutVisible, ref _isLocalCompaniesVCallOutVisible, value);
	        }
	    }
	
	    public bool IsCompaniesLookupVisible
	    {
	        get
	        {
	            return _isCompaniesLookupVisible;
	        }
	        set
	        {
	            Set(() => IsCompaniesLookupVisible, ref _isCompaniesLookupVisible, value);
	        }
	    }
	
	    public RelayCommand PrintCommand
	    {
	        get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
	    }
	
	    public RelayCommand FetchLocalComapnyListCommand
	    {
	        get { return _fetchLocalComapnyListCommand ?? (_fetchLocalComapnyListCommand = new RelayCommand(FetchLocalComapnyList)); }
	    }
	
	    public RelayCommand VesselChartsDetailsCommand
	    {
	        get { return _vesselChartsDetailsCommand ?? (_vesselChartsDetailsCommand = new RelayCommand(GetVesselChartList)); }
	    }
    	#endregion
    	#region Constructors
	    public OutstandingInvoiceDialogViewModel()
	                : base("Outstanding Invoice", "Outstanding Invoice")
	    {
	        // Only the designer gets sample data. At runtime all setup waits for Initialise, so
	        // the lookups are null until it has run.
	        if (IsInDesignMode)
	        {
	            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext.DesignContext(), null, false) { SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail() { VesselId = "Glas001", VesselName = "Lady Astrid", AccountingCompanyId = "1001" }) } };
	            TypeList = EnumsHelper.GetEnumDataSource<OutstandingSalesInvoiceReportEnum>();
	
	            IsCompanyLookupVisible = false;
	
	            IsBelvitoSuppliers = true;
	            IsLocalCompaniesVCallOutVisible = true;
	        }
	    }
    	#endregion
    	#region Method   
	    protected override void Refresh(object parameter)
	    {
	        // Adds nothing to the base refresh; the dialog's state is built once in Initialise.
	        base.Refresh(parameter);
	       
	    }
	
	    /// <summary>
	    /// Declared async void, so callers cannot await it. The base Initialise runs only after the
	    /// office list has loaded and the lookups and rules exist.
	    /// </summary>
	    protected override async void Initialise()
	    {
	        // Defaults are Excel output and 45 aged days. Assigning AllSuppliers below sets every
	        // supplier flag false, and the false setters of the other-supplier and group flags
	        // both select 45 again.
	        IsExcel = true;
	        IsAgedDays45 = true;
	        OfficeList = new List<LookupViewModel>();
	        VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);
	
	        // Set Supplier List
	        TypeList = EnumsHelper.GetEnumDataSource<OutstandingSalesInvoiceReportEnum>();
	        // Called directly because SelectedType still holds the enum's default, so its setter
	        // never fired. VesselLookupControl and FleetLookup are still null at this point, which
	        // is why SetLookupVisibility checks them.
	        SetLookupVisibility(SelectedType);
	        // SelectedSupplier is filtered out of the choices, so only the remaining supplier
	        // types can be picked.
	        SupplierTypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceSupplierEnum>().Where(x => x.Key != OutstandingInvoiceSupplierEnum.SelectedSupplier);
	        SelectedSupplierType = OutstandingInvoiceSupplierEnum.AllSuppliers;
	        IsAllTier = true;
	        ReportDate = DateTime.Today;
	        // Turning on the exclude option also keeps IsCodeBelowTwenty false.
	        IsExcludeCodeBelowTwenty = true;
	        IsSummary = true;
	       
	
	        // With these defaults PrintReport uses the supplier-sequenced, non-fleet-grouped
	        // template family and the company base currency.
	        IsSeqSuppler = true;
	        IsCurrencyBase = true;
	
	        // Init Office List
	        await GetOfficeList();
	        // Lookups are built only after the office fetch completes, so they stay null while
	        // offices load.
	        InitialiseLookup();
	        // The rules read the visibility flags when validation runs, so which fields are
	        // required follows the current scope.
	        AddValidationRules();
	
	        base.Initialise();
	    }
	
	    private void AddValidationRules()
	    {
	        // The SelectedType rule always returns null, so it never blocks Print.
	        AddPropertyValidation<OutstandingSalesInvoiceReportEnum>(() => SelectedType, () => { OutstandingSalesInvoiceReportEnum type = SelectedType; return null; });
	        AddPropertyValidation<OutstandingInvoiceSupplierEnum?>(() => SelectedSupplierType, () => { return SelectedSupplierType == null ? "Supplier type is missing" : null; });
	        // Company, fleet and office are each required only while their selector is visible, so
	        // switching scope changes which of them Validate demands.
	        AddPropertyValidation<string>(() => AccountingCompanyId, () => { return _isCompanyLookupVisible && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null; });
	        AddPropertyValidation<LookupViewModel>(() => SelectedFleet, () => { return IsFleetLookupVisible && SelectedFleet == null ? "Fleet is missing." : null; });
	        // ReportDate must have a value; the builders later read ReportDate.Value without
	        // checking.
	        AddPropertyValidation<DateTime?>(() => ReportDate, () => { return ReportDate.HasValue && ReportDate != null ? null : "Report date is missing."; });
	        AddPropertyValidation<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel>(() => SelectedOffice, () => { return IsOfficeDropdownVisible && SelectedOffice == null ? "Office is missing" : null; });
	    }
	
	    private void InitialiseLookup()
	    {
	        // The vessel lookup reports changes through VesselLookupControlSelectedItemChanged,
	        // the only place that sets AccountingCompanyId from a chosen vessel. The fleet lookup
	        // below searches only the four listed fleet types.
	        VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);
	
	        //FleetLookup
	        FleetLookup = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, new EvraTo.Contracts.Custom.Common.SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.WithFleetTypes, FleetTypes = new List<FleetType> { FleetType.CrewMan, FleetType.ShipMan, FleetType.TechMan, FleetType.OpsMan } });
	
	        //CallOut
	        LocalCompanyList = new SpecialisedObservableCollection<ManagementVesselDetail>(NavigationContext);
	    }
	
	    private async Task GetOfficeList()
	    {
	        List<Lookup> result = null;
	        // Releases the current token and creates a fresh one for this call. The busy counter
	        // raised next is lowered at the end whether or not the call was cancelled.
	        ReleaseCurrentCancelationToken();
	        CancellationToken cancelToken = CreateCurrentCancelationToken();
	        AddIsBusy();
	
	        try
	        {
	            result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum>() { CompanyTypeEnum.Management, CompanyTypeEnum.ManagementInvoice }, cancelToken);
	        }
	        catch (OperationCanceledException opEx)
	        {}
	
	        // A cancelled fetch leaves result null, so the office list stays as it was.
	        if (result != null)
	        {
	            // Fetches offices of the two management company types and appends them after any
	            // entries already in OfficeList, then assigns a new list so bindings refresh.
	            OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
	        }
	
	        RemoveIsBusy();
	    }
	
	    /// <summary>
	    /// Command handler that lets the RelayCommand start the awaitable fetch.
	    /// </summary>
	    private async void FetchLocalComapnyList()
	    {
	        await GetLocalCompanyList();
	    }
	
	    private async Task GetLocalCompanyList()
	    {
	        // Calls Cleanup on the existing collection before fetching. The same instance is then
	        // refilled, so LocalCompanyList must already have been created by InitialiseLookup.
	        if (LocalCompanyList != null)
	            LocalCompanyList.Cleanup();
	        List<ManagementVesselDetail> result = null;
	
	        // Uses a wildcard for both vessel name and company id, plus the two fetch-all flags
	        // from SetLookupVisibility. Under the AllCompanies scope that means fetching for all
	        // companies but not for all local companies.
	        ManagementVesselFilter vesselFilter = new ManagementVesselFilter()
	        {
	            VesselName = "%",
	            AccountingCompanyId = "%",
	            IsVesselsCurrentlyInManagement = false,
	            IsQuickSearch = true,
	            IsFetchForAllLocalCompanies = _isFetchAllLocalCompany,
	            IsFetchForAllCompanies = _isFetchAllCompany
	        };
	
	        ReleaseCurrentCancelationToken();
	        CancellationToken cancelToken = CreateCurrentCancelationToken();
	        // Busy state for this fetch is tracked on the collection itself, not on the dialog.
	        LocalCompanyList.AddIsBusy();
	
	        try
	        {
	            result = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, cancelToken);
	        }
	        catch (OperationCanceledException opEx)
	        { }
	
	        // A cancelled or empty result adds nothing, so the collection stays empty after the
	        // clear above.
	        if (result != null)
	        {
	            LocalCompanyList.AddRange(result);
	
	        }
	
	        LocalCompanyList.RemoveIsBusy();
	    }
	
	    private void GetVesselChartList()
	    {
	        // Refreshes the charts using whatever FleetId was last assigned.
	        if (VesselChartList != null)
	        {
	            VesselChartList.Refresh();
	        }
	    }
	
	    //Lookup
	    private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
	    {
	        // A missing vessel, entity or blank accounting company clears the id; the company
	        // validation rule then reports it while the company lookup is visible.
	        AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
	    }
	
	    private void FleetLookupSelectedItemChanged(EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel selectedFleet)
	    {
	        // Stored first so validation and the @sFleet parameter see the new fleet.
	        SelectedFleet = selectedFleet;
	        if (SelectedFleet != null)
	        {
	            // A fleet with a blank identifier stays selected but leaves
	            // VesselChartList.FleetId and the charts unchanged.
	            if (!string.IsNullOrEmpty(SelectedFleet.Identifier))
	            {
	                VesselChartList.FleetId = SelectedFleet.Identifier;
	                GetVesselChartList();
	            }
	        }
	        else
	        {
	            // Clearing the fleet clears the chart filter without a refresh.
	            VesselChartList.FleetId = null;
	        }
	    }
	
	    //Set Lookup Visibility
	    public void SetLookupVisibility(OutstandingSalesInvoiceReportEnum SelectedType)
	    {
	        // Every scope change first drops all earlier selections and the vessel-wise and
	        // separate-report options, and re-enables PDF and Word, so no selection from a
	        // previous scope reaches the report.
	        AccountingCompanyId = null;
	        // These null checks matter for the first call from Initialise, which runs before
	        // InitialiseLookup creates the lookups.
	        if (VesselLookupControl != null) { VesselLookupControl.SelectedItem = null; }
	        SelectedOffice = null;
	        if (FleetLookup != null) { FleetLookup.SelectedItem = null; }
	        IsVesselWise = false;
	        IsSeparateReport = false;
	        IsPdfEnabled = true;
	        IsWordEnabled = true;
	        // Each handled scope shows exactly one selector. Values not listed, such as the
	        // SelectedType member, leave the visibility flags as they were.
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
	                // The Office scope turns currency-base off, so the group currency is sent
	                // unless the user turns it back on.
	                IsCurrencyBase = false;
	                break;
	            case OutstandingSalesInvoiceReportEnum.AllCompanies:
	                IsCompanyLookupVisible = false;
	                IsFleetLookupVisible = false;
	                IsOfficeDropdownVisible = false;
	                IsLocalCompaniesVCallOutVisible = true;
	                IsCompaniesLookupVisible = true;
	                // These flags feed the local-company filter used by
	                // FetchLocalComapnyListCommand.
	                _isFetchAllLocalCompany = false;
	                _isFetchAllCompany = true;
	                IsCurrencyBase = false;
	                break;
	        }
	    }
	
	    //Supplier type selection 
	    private void SetSupplierVisibility(OutstandingInvoiceSupplierEnum? selectedSupplierType)
	    {
	        // Every branch sets the chosen flag true last, after the others are set false. Trace
	        // for GroupCompanies: other-supplier false gives 45 days, the next flag false changes
	        // nothing, and group true gives 15, so _agedDays ends at 15. OtherSupplier ends at 30,
	        // and AllSuppliers and the last type end at 45.
	        switch (selectedSupplierType)
	        {
	            case OutstandingInvoiceSupplierEnum.AllSuppliers:
	                IsGroupSupplier = false;
	                IsOthersSupplier = false;
	                IsBelvitoSuppliers = false;
	                break;
	            case OutstandingInvoiceSupplierEnum.GroupCompanies:
	                IsOthersSupplier = false;
	                IsBelvitoSuppliers = false;
	                IsGroupSupplier = true;
	                break;
	            case OutstandingInvoiceSupplierEnum.OtherSupplier:
	                IsGroupSupplier = false;
	                IsBelvitoSuppliers = false;
	                IsOthersSupplier = true;
	                break;
	            case OutstandingInvoiceSupplierEnum.BelvitoSuppliers:
	                IsGroupSupplier = false;
	                IsOthersSupplier = false;
	                IsBelvitoSuppliers = true;
	                break;
	            // A null selection changes no flags; validation reports it before printing.
	            default:
	                break;
	        }
	    }
	    public async void Print()
	    {
	        // Stops without a message when any validation rule fails. Because it is async void,
	        // control returns to the command at the first await.
	        if (Validate())
	        {
	            await PrintReport();
	        }
	    }
	    
	    //Print Report
	    private async Task PrintReport()
	    {
	        // The currency is resolved from the chosen accounting company first, while
	        // AccountingCompanyId still holds the user's selection.
	        if (IsCurrencyBase)
	        {
	            await GetSelectedAccountingCompanyDetails();
	        }
	
	        // For every scope except SelectedType and Company, AccountingCompanyId is overwritten
	        // with the enum's key value, so the @COY_ID parameter carries the scope key instead of
	        // a chosen company. This runs after GetSelectedAccountingCompanyDetails, so the currency
	        // lookup still uses the identifier the user picked.
	        if (SelectedType != OutstandingSalesInvoiceReportEnum.SelectedType && SelectedType != OutstandingSalesInvoiceReportEnum.Company)
	        {
	            AccountingCompanyId = EnumsHelper.GetKeyValue(SelectedType);
	        }
	
	        // Stays empty when no supplier type is chosen; otherwise it becomes the enum's key
	        // value, sent as @sSupplierType.
	        string supplierTypeId = string.Empty;
	        if (SelectedSupplierType != null)
	            supplierTypeId = SelectedSupplierType != null ? EnumsHelper.GetKeyValue(SelectedSupplierType.Value) : null;
	
	        // Vessel-wise and separate reports are routed only for the Fleet scope; for other
	        // scopes these flags fall through to the template path below. SetLookupVisibility also
	        // clears both on every scope change.
	        if (IsVesselWise && SelectedType == OutstandingSalesInvoiceReportEnum.Fleet)
	        {
	            await PrintOutstandingInvoicesVesselWiseReport();
	        }
	        else if (IsSeparateReport && SelectedType == OutstandingSalesInvoiceReportEnum.Fleet)
	        {
	            await PrintOutstandingInvoicesSeparateReport();
	        }
	        else
	        {
	            // Template path: fetch a report definition by file name, fill in its parameters,
	            // then initiate a generic report request.
	            ReportLight reportRequest = null;
	            AddIsBusy();
	            ReleaseCurrentCancelationToken();
	            CancellationToken token = CreateCurrentCancelationToken();
	            try
	            {
	                // Two flags pick one of four template families. Neither gives vessel,
	                // IsSeqSuppler alone gives supplier, IsGroupingFleet alone gives vessel
	                // currency, and both give supplier currency. Excel picks the summary or Detail
	                // template from IsSummary; PDF or Word picks the Trend template.
	                if (!IsSeqSuppler && !IsGroupingFleet)
	                {
	                    if (IsExcel)
	                    {
	                        reportRequest = IsSummary ? await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselWise), token) :
	                            await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselWiseDetail), token);
	                    }
	                    else if (IsPDF || IsWord)
	                    {
	                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselWiseTrend), token);
	                    }
	                    // The friendly name is fixed per family and does not change between
	                    // summary, detail and trend.
	                    reportRequest.FriendlyFileName = "Outstanding Invoices By Vessel Report";
	                }
	                else if (IsSeqSuppler && !IsGroupingFleet)
	                {
	                    if (IsExcel)
	                    {
	                        // With the defaults from Initialise (supplier sequence on, fleet
	                        // grouping off, Excel, summary), this summary template is the one
	                        // used.
	                        reportRequest = IsSummary ? await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierWise), token) :
	                            await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierWiseDetail), token);
	                    }
	                    else if (IsPDF || IsWord)
	                    {
	                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierWiseTrend), token);
	                    }
	                    reportRequest.FriendlyFileName = "Outstanding Invoices By Supplier Report";
	                }
	                else if (!IsSeqSuppler && IsGroupingFleet)
	                {
	                    if (IsExcel)
	                    {
	                        reportRequest = IsSummary ? await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselCurrencyWise), token) :
	                            await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselCurrencyWiseDetail), token);
	                    }
	                    else if (IsPDF || IsWord)
	                    {
	                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselCurrencyWiseTrend), token);
	                    }
	                    reportRequest.FriendlyFileName = "Outstanding Invoices By Vessel Currency Report";
	                }
	                else
	                {
	                    if (IsExcel)
	                    {
	                        reportRequest = IsSummary ? await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierCurrencyWise), token) :
	                            await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierCurrencyWiseDetail), token);
	                    }
	                    else if (IsPDF || IsWord)
	                    {
	                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierCurrencyWiseTrend), token);
	                    }
	                    reportRequest.FriendlyFileName = "Outstanding Invoices By Supplier Currency Report";
	                }
	            }
	            catch (OperationCanceledException opEx)
	            { }
	            finally
	            {
	                RemoveIsBusy();
	            }
	
	            // A cancelled fetch leaves reportRequest null and ends with the no-details message
	            // below.
	            if (reportRequest != null)
	            {
	                // PDF takes precedence, then Excel; Word is used when neither is set.
	                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;
	
	                // Parameters are matched by name and each receives a one-item value list; any
	                // parameter that is not matched keeps what the template supplied. Most names
	                // are compared exactly, while the last three use substring checks.
	                foreach (ReportParameter p in reportRequest.ReportParameters)
	                {
	                    if (p.ParameterName.Equals("@sSupplierType"))
	                    {
	                        p.ValueToSet = new List<object> { supplierTypeId };
	                    }
	                    if (p.ParameterName.Equals("@COY_ID"))
	                    {
	                        // For scopes other than Company, this is the scope key written at the
	                        // top of the method.
	                        p.ValueToSet = new List<object> { AccountingCompanyId };
	                    }
	                    if (p.ParameterName.Equals("@ReportDate"))
	                    {
	
	                        // Keeps only the calendar date and marks it Unspecified, dropping the
	                        // time of day and any Local or Utc kind.
	                        p.ValueToSet = new List<object> { new DateTime(ReportDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
	                    }
	                    if (p.ParameterName.Equals("@sFleet"))
	                    {
	                        // Null when no fleet is chosen or its identifier is blank; the same
	                        // rule fills FleetId in the vessel-wise requests.
	                        p.ValueToSet = new List<object> { SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier) ? SelectedFleet.Identifier.ToString() : null };
	                    }
	                    if (p.ParameterName.Equals("@sCurrency"))
	                    {
	                        // Company currency while IsCurrencyBase is on, otherwise
	                        // GroupCurrency; with no company id chosen, the company currency here
	                        // is null.
	                        p.ValueToSet = new List<object> { IsCurrencyBase ? _accountingCompanyBaseCurrency : GroupCurrency };
	                    }
	                    if (p.ParameterName.Equals("@iExcludeStatus26"))
	                    {
	                        // These options are sent as 1 or 0, whereas Summary, IsShowLogo and
	                        // @bGetClientName receive booleans.
	                        p.ValueToSet = new List<object> { IsExcludeCodeTwentySix ? 1 : 0 };
	                    }
	                    if (p.ParameterName.Equals("@iExcludeUnPosted"))
	                    {
	                        p.ValueToSet = new List<object> { IsExcludeCodeBelowTwenty ? 1 : 0 };
	                    }
	                    if (p.ParameterName.Equals("@iOnlyUnPosted"))
	                    {
	                        p.ValueToSet = new List<object> { IsCodeBelowTwenty ? 1 : 0 };
	                    }
	                    if (p.ParameterName.Equals("@iTier"))
	                    {
	                        // Tier is always sent as 0, here and in the typed vessel-wise
	                        // requests.
	                        p.ValueToSet = new List<object> { 0 };
	                    }
	                    if (p.ParameterName.Equals("Summary"))
	                    {
	                        p.ValueToSet = new List<object> { IsSummary };
	                    }
	                    if (p.ParameterName.Equals("@sOffice"))
	                    {
	                        // Null unless an office with a non-blank identifier is selected.
	                        // SetLookupVisibility clears the selection on each scope change, so
	                        // only the Office scope normally supplies one.
	                        p.ValueToSet = new List<object> { SelectedOffice != null && SelectedOffice.Entity != null && !string.IsNullOrWhiteSpace(SelectedOffice.Entity.Identifier) ? SelectedOffice.Entity.Identifier : null };
	                    }
	                    if (p.ParameterName.Contains("IsShowLogo"))
	                    {
	                        p.ValueToSet = new List<object> { IsShowLogo };
	                    }
	                    // Any parameter whose name contains AgedDays receives the value last
	                    // chosen through the supplier and aged-days setters.
	                    if (p.ParameterName.Contains("AgedDays"))
	                    {
	                        p.ValueToSet = new List<object> { _agedDays };
	                    }
	                    if (p.ParameterName.Contains("@bGetClientName"))
	                    {
	                        p.ValueToSet = new List<object> { IsIncludeClientName };
	                    }
	                }
	                // Reuses the token created above for the request initiation.
	                AddIsBusy();
	                try
	                {
	                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
	                }
	                catch (OperationCanceledException opEx)
	                { }
	                finally
	                {
	                    RemoveIsBusy();
	                }
	
	                // A blank id means no request was queued. A non-blank id is announced and
	                // broadcast so the queued result can be followed up.
	                if (!string.IsNullOrWhiteSpace(_reportRequestId))
	                {
	                    VMService.DialogService.AlertOnUI(MessageType.Notification, "Report print request has been queued for processing.");
	                    SendRequestMessenger(_reportRequestId);
	                }
	                else
	                {
	                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
	                }
	            }
	            else
	            {
	                // Shown when no template could be fetched, including after a cancellation.
	                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
	            }
	        }
	    }
	
	    private async Task GetSelectedAccountingCompanyDetails()
	    {
	        // With no company chosen, the stored currency is cleared. With one chosen, it is
	        // replaced only when the lookup returns a company; otherwise the earlier value is
	        // kept.
	        if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
	        {
	            EvraTo.Contracts.Custom.Accounts.AccCompanyDetail accountingCompany = null;
	
	
	            // Replaces the current token the same way the other fetches do.
	            ReleaseCurrentCancelationToken();
	            CancellationToken tokens = CreateCurrentCancelationToken();
	            AddIsBusy();
	            try
	            {
	                accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(AccountingCompanyId, tokens);
	            }
	            catch (OperationCanceledException opEx)
	            { }
	
	            RemoveIsBusy();
	
	            if (accountingCompany != null)
	            {
	                // The returned company's CoyCurr becomes the report currency while
	                // IsCurrencyBase is on.
	                _accountingCompanyBaseCurrency = accountingCompany.CoyCurr;
	            }
	        }
	        else
	        {
	            _accountingCompanyBaseCurrency = null;
	        }
	    }
	
	    private void SendRequestMessenger(string reportRequestId)
	    {
	        // Asks receivers to open the downloaded file and show a download message with the
	        // given success text.
	        CustomQueueRequest customQueueRequest = new CustomQueueRequest();
	        customQueueRequest.RequestId = reportRequestId;
	        customQueueRequest.OpenDownloadedFile = true;
	        customQueueRequest.ShowFileDownloadedMessage = true;
	        customQueueRequest.SuccessMessage = "Report generated successfully.";
	        // Sent through the default MvvmLight messenger as a Select change tagged with this
	        // dialog's navigation context id, so receivers can tell which context queued the
	        // request.
	        Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Select, NavigationContext.ID));
	    }
	
	    private async Task PrintOutstandingInvoicesVesselWiseReport()
	    {
	       AddIsBusy();
	        // Uses the current token rather than creating a new one, unlike the template path.
	        CancellationToken token = GetCurrentCancellationToken();
	        try
	        {
	            // Only Excel is handled. The IsVesselWise setter forces IsExcel on, so this
	            // normally holds; with another format nothing is sent and no message appears.
	            if (IsExcel)
	            {
	                // Carries as typed fields the same option values that the template path puts
	                // into named parameters.
	                OutstandingInvoicesVesselWiseReportRequest outstandingInvoicesVesselWiseReportRequest = new OutstandingInvoicesVesselWiseReportRequest()
	                {
	                    SupplierType = SelectedSupplierType != null ? EnumsHelper.GetKeyValue(SelectedSupplierType.Value) : null,
	                    CoyId = AccountingCompanyId,
	                    ReportDate = new DateTime(ReportDate.Value.Date.Ticks, DateTimeKind.Unspecified),
	                    FleetId = SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier) ? SelectedFleet.Identifier.ToString() : null,
	                    Currency = IsCurrencyBase ? _accountingCompanyBaseCurrency : GroupCurrency,
	                    IsExcludeStatus26 = IsExcludeCodeTwentySix ? 1 : 0,
	                    IsExcludeUnPosted = IsExcludeCodeBelowTwenty ? 1 : 0,
	                    IsOnlyUnPosted = IsCodeBelowTwenty ? 1 : 0,
	                    Tier = 0,
	                    IsSummary = IsSummary,
	                    OfficeId = SelectedOffice != null && SelectedOffice.Entity != null && !string.IsNullOrWhiteSpace(SelectedOffice.Entity.Identifier) ? SelectedOffice.Entity.Identifier : null,
	                    IsShowLogo = IsShowLogo,
	                    AgedDays = _agedDays,
	                    IsIncludeClientName = IsIncludeClientName,
	                    IsExcel = IsExcel
	                };
	                // Sets VesselReportName on the request from the sequence, grouping and summary
	                // options.
	                GetReportNameForVesselWisReport(outstandingInvoicesVesselWiseReportRequest);
	                // The request goes straight to the accounts service, which returns the queued
	                // request id.
	                _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.OutstandingInvoicesVesselWiseReport(outstandingInvoicesVesselWiseReportRequest, GetCurrentCancellationToken());
	                if (string.IsNullOrWhiteSpace(_reportRequestId))
	                {
	                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
	                }
	                else
	                {
	                    VMService.DialogService.AlertOnUI(MessageType.Notification, "Report print request has been queued for processing.");
	                    SendRequestMessenger(_reportRequestId);
	                }
	
	                if (_reportRequestId == null)
	                {
	                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
	                }
	            }
	        }
	        catch (OperationCanceledException opEx)
	        { }
	        finally
	        {
	            RemoveIsBusy();
	        }
	    }
	
	    private async Task PrintOutstandingInvoicesSeparateReport()
	    {
	       AddIsBusy();
	        CancellationToken token = GetCurrentCancellationToken();
	        try
	        {
	            // Excel or PDF only, since the IsSeparateReport setter disables Word.
	            if (IsExcel || IsPDF)
	            {
	                // Same fields as the vessel-wise request, plus the IsSeparateReport flag.
	                OutstandingInvoicesVesselWiseReportRequest outstandingInvoicesVesselWiseReportRequest = new OutstandingInvoicesVesselWiseReportRequest()
	                {
	                    SupplierType = SelectedSupplierType != null ? EnumsHelper.GetKeyValue(SelectedSupplierType.Value) : null,
	                    CoyId = AccountingCompanyId,
	                    ReportDate = new DateTime(ReportDate.Value.Date.Ticks, DateTimeKind.Unspecified),
	                    FleetId = SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier) ? SelectedFleet.Identifier.ToString() : null,
	                    Currency = IsCurrencyBase ? _accountingCompanyBaseCurrency : GroupCurrency,
	                    IsExcludeStatus26 = IsExcludeCodeTwentySix ? 1 : 0,
	                    IsExcludeUnPosted = IsExcludeCodeBelowTwenty ? 1 : 0,
	                    IsOnlyUnPosted = IsCodeBelowTwenty ? 1 : 0,
	                    Tier = 0,
	                    IsSummary = IsSummary,
	                    OfficeId = SelectedOffice != null && SelectedOffice.Entity != null && !string.IsNullOrWhiteSpace(SelectedOffice.Entity.Identifier) ? SelectedOffice.Entity.Identifier : null,
	                    IsShowLogo = IsShowLogo,
	                    AgedDays = _agedDays,
	                    IsIncludeClientName = IsIncludeClientName,
	                    IsSeparateReport = IsSeparateReport,
	                    IsExcel = IsExcel
	                };
	                // Excel picks the summary or detail names; PDF picks the Trend names.
	                GetReportNameForSeparateReport(outstandingInvoicesVesselWiseReportRequest);
	
	                _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.OutstandingInvoicesVesselWiseReport(outstandingInvoicesVesselWiseReportRequest, GetCurrentCancellationToken());
	                if (string.IsNullOrWhiteSpace(_reportRequestId))
	                {
	                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
	                }
	                else
	                {
	                    VMService.DialogService.AlertOnUI(MessageType.Notification, "Report print request has been queued for processing.");
	                    SendRequestMessenger(_reportRequestId);
	                }
	
	                if (_reportRequestId == null)
	                {
	                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
	                }
	            }
	        }
	        catch (OperationCanceledException opEx)
	        { }
	        finally
	        {
	            RemoveIsBusy();
	        }
	    }
	
	    private void GetReportNameForVesselWisReport(OutstandingInvoicesVesselWiseReportRequest request)
	    {
	        // Same four-family choice as PrintReport's Excel branch: summary or Detail by
	        // IsSummary, never the Trend variant.
	        if (!IsSeqSuppler && !IsGroupingFleet)
	        {
	            request.VesselReportName = IsSummary ? EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselWise) : EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselWiseDetail);
	        }
	        else if (IsSeqSuppler && !IsGroupingFleet)
	        {
	            request.VesselReportName = IsSummary ? EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierWise) : EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierWiseDetail);
	        }
	        else if (!IsSeqSuppler && IsGroupingFleet)
	        {
	            request.VesselReportName = IsSummary ? EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselCurrencyWise) : EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselCurrencyWiseDetail);
	        }
	        else
	        {
	            request.VesselReportName = IsSummary ? EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierCurrencyWise) : EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierCurrencyWiseDetail);
	        }
	    }
	
	    private void GetReportNameForSeparateReport(OutstandingInvoicesVesselWiseReportRequest request)
	    {
	        // Excel follows the summary or detail choice; any other format uses the Trend name of
	        // the same family, matching PrintReport's PDF and Word branch.
	        if (IsExcel)
	        {
	            if (!IsSeqSuppler && !IsGroupingFleet)
	            {
	                request.VesselReportName = IsSummary ? EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselWise) : EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselWiseDetail);
	            }
	            else if (IsSeqSuppler && !IsGroupingFleet)
	            {
	                request.VesselReportName = IsSummary ? EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierWise) : EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierWiseDetail);
	            }
	            else if (!IsSeqSuppler && IsGroupingFleet)
	            {
	                request.VesselReportName = IsSummary ? EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselCurrencyWise) : EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselCurrencyWiseDetail);
	            }
	            else
	            {
	                request.VesselReportName = IsSummary ? EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierCurrencyWise) : EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierCurrencyWiseDetail);
	            }
	        }
	        else
	        {
	            if (!IsSeqSuppler && !IsGroupingFleet)
	            {
	                request.VesselReportName = EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselWiseTrend);
	            }
	            else if (IsSeqSuppler && !IsGroupingFleet)
	            {
	                request.VesselReportName = EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierWiseTrend);
	            }
	            else if (!IsSeqSuppler && IsGroupingFleet)
	            {
	                request.VesselReportName = EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesVesselCurrencyWiseTrend);
	            }
	            else
	            {
	                request.VesselReportName = EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccReportOutstandingInvoicesSupplierCurrencyWiseTrend);
	            }
	        }
	    }
	
	    private void UpdatePdfWordFlags()
	    {
	        // Only re-enables the formats; disabling is done by the vessel-wise and
	        // separate-report setters themselves.
	        if (!IsVesselWise && !IsSeparateReport)
	        {
	            IsPdfEnabled = true;
	            IsWordEnabled = true;
	        }
	    }
	
	    public override void Cleanup()
	    {
	        // Child view models are cleaned up before their fields are nulled. The fields are
	        // written directly, so no change notifications fire during teardown.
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
	        if (_selectedFleet != null)
	        {
	            _selectedFleet.Cleanup();
	            _selectedFleet = null;
	        }
	        if(_officeList != null)
	        {
	            _officeList.Clear();
	            _officeList = null;
	        }
	        if (_selectedOffice != null)
	        {
	            _selectedOffice.Cleanup();
	            _selectedOffice = null; ;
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
	        // Dropping the cached commands, which hold delegates to this instance's methods, and
	        // the lists before the base cleanup releases those references.
	        _vesselChartsDetailsCommand = null;
	        _supplierTypeList = null;
	        _printCommand = null;
	        _fetchLocalComapnyListCommand = null;
	        _typeList = null;
	
	        base.Cleanup();
	    }
    	#endregion
    }
}
