/*
 * Drives a dialog that collects filters for a paid-invoices or payment report and queues an Excel
 * export of it. Initialise fills the report-type and supplier-type lists, sets defaults, loads
 * offices, builds the vessel, supplier and fleet lookups, registers validation rules and
 * subscribes to queue responses; Cleanup tears these down and unsubscribes. Choosing a report type
 * or supplier type switches which lookups are visible, and those visibility flags then decide both
 * which validation rules apply and which identifiers ExportAsync sends. ExportAsync fills a report
 * definition's parameters by name and stores the returned request id, and ReportCreated opens a
 * produced file only when a queue response carries that id.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
public class GroupInvoicesPaidDialogViewModel : BaseNavigationViewModel
{
#region Fields
private IEnumerable<KeyValuePair<OutstandingInvoiceReportEnum, string>> _typeList;
private IEnumerable<KeyValuePair<OutstandingInvoiceSupplierEnum, string>> _supplierTypeList;
private OutstandingInvoiceReportEnum _selectedType;
private OutstandingInvoiceSupplierEnum _selectedSupplierType;
private List<LookupViewModel> _officeList;
private LookupViewModel _selectedOffice;
/// <summary>
/// Backing field for VesselChartList; FleetLookupSelectedItemChanged writes the selected fleet's
/// identifier into its FleetId before refreshing it.
/// </summary>
public VesselChartInfoCollectionViewModel _vesselChartList;
private string _accountingCompanyId;
private string _supplierId;
private DateTime? _fromDate;
private DateTime? _toDate;
private SpecialisedObservableCollection<ManagementVesselDetail> _localCompanyList;
/// <summary>
/// Id returned by the most recent InitiateReportRequest call; ReportCreated opens a file only for a
/// response carrying this id, so a newer export replaces the one being waited for.
/// </summary>
private string _reportRequestId;
private bool _isShowLogo;
private bool _isIncludeClientName;
/// <summary>
/// Set from the navigation parameter in RefreshAsync; it picks both the dialog title and which
/// report definition ExportAsync requests.
/// </summary>
private bool _isPaymentReportView;
private bool _isBelvitoSuppliers;
private bool _isAllTier;
private bool _isTierOne;
private bool _isTierTwo;
private bool _isSelectedSupplier;
private bool _isVessel;
private bool _isSupplier;
private bool _isDatePaid;
private VesselLookupControlViewModel _vesselLookupControl;
private CompanyLookupControlViewModel _supplierLookup;
public FleetLookupControlViewModel _fleetLookup;
private LookupViewModel _selectedFleet;
/// <summary>
/// The four visibility flags are always written together by SetLookupVisibility, and the validation
/// rules and ExportAsync both read them to decide which selections count.
/// </summary>
private bool _isCompanyLookupVisible;
private bool _isOfficeLookupVisible;
private bool _isFleetLookupVisible;
private bool _isCompaniesLookupVisible;
private RelayCommand _exportCommand;
private RelayCommand _vesselChartsDetailsCommand;
private RelayCommand _fetchLocalComapnyListCommand;
#endregion

#region Public Properties
public IEnumerable<KeyValuePair<OutstandingInvoiceReportEnum, string>> TypeList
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
public OutstandingInvoiceReportEnum SelectedType
{
	get
	{
		return _selectedType;
	}
	set
	{
        // Set returns true only when the value actually changes, so choosing the type that is
        // already selected does not rerun SetLookupVisibility.
        if (Set(() => SelectedType, ref _selectedType, value))
        {
            SetLookupVisibility(_selectedType);
        }
	}
}
public OutstandingInvoiceSupplierEnum SelectedSupplierType
{
	get
	{
		return _selectedSupplierType;
	}
	set
	{
        // On a real change the visibility flags are updated first and then any supplier picked
        // under the previous supplier type is cleared, so a stale SupplierId is not sent with the
        // new type.
        if (Set(() => SelectedSupplierType, ref _selectedSupplierType, value))
        {
            SetSupplierVisibility(_selectedSupplierType);
            OnSelectedSupplierTypeChanged();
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
		Set(() => OfficeList, ref _officeList, value);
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
public string SupplierId
{
	get
	{
		return _supplierId;
	}
	set
	{
		Set(() => SupplierId, ref _supplierId, value);
	}
}
public DateTime? FromDate
{
	get
	{
		return _fromDate;
	}
	set
	{
		Set(() => FromDate, ref _fromDate, value);
	}
}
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
public bool IsPaymentReportView
{
	get
	{
		return _isPaymentReportView;
	}
	set
	{
		Set(() => IsPaymentReportView, ref _isPaymentReportView, value);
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
		Set(() => IsBelvitoSuppliers, ref _isBelvitoSuppliers, value);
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
public bool IsSelectedSupplier
{
	get
	{
		return _isSelectedSupplier;
	}
	set
	{
		Set(() => IsSelectedSupplier, ref _isSelectedSupplier, value);
	}
}
public bool IsVessel
{
	get
	{
		return _isVessel;
	}
	set
	{
		Set(() => IsVessel, ref _isVessel, value);
	}
}
public bool IsSupplier
{
	get
	{
		return _isSupplier;
	}
	set
	{
		Set(() => IsSupplier, ref _isSupplier, value);
	}
}
public bool IsDatePaid
{
	get
	{
		return _isDatePaid;
	}
	set
	{
		Set(() => IsDatePaid, ref _isDatePaid, value);
	}
}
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
public CompanyLookupControlViewModel SupplierLookup
{
	get
	{
		return _supplierLookup;
	}
	set
	{
		Set(() => SupplierLookup, ref _supplierLookup, value);
	}
}
public FleetLookupControlViewModel FleetLookup
{
	get
	{
		return _fleetLookup;
	}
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

public RelayCommand ExportCommand
{
	get
	{
		// The command is created on first read and cached; Cleanup nulls the field, so a later
		// read would build a new command.
		return _exportCommand ?? (_exportCommand = new RelayCommand(Export));
	}
}
public RelayCommand VesselChartsDetailsCommand
{
	get { return _vesselChartsDetailsCommand ?? (_vesselChartsDetailsCommand = new RelayCommand(GetVesselChartList)); }
}
public RelayCommand FetchLocalComapnyListCommand
{
	get { return _fetchLocalComapnyListCommand ?? (_fetchLocalComapnyListCommand = new RelayCommand(FetchLocalComapnyList)); }
}
#endregion

#region Constructor
/// <summary>
/// At run time the constructor does nothing beyond the base call; real setup happens in Initialise.
/// In design mode it fills a sample vessel, both enum lists and some visibility flags so the view
/// has something to show.
/// </summary>
public GroupInvoicesPaidDialogViewModel() : base()
{
	if (IsInDesignMode)
	{
		VesselLookupControl = new VesselLookupControlViewModel(NavigationContext.DesignContext(), null, false);
		VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
		{
			Entity = new VesselLookupWrapper(new ManagementVesselDetail
			{
				VesselId = "Glas001",
				VesselName = "Lady Astrid",
				AccountingCompanyId = "1001"
			})
		};
		TypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceReportEnum>();
		SupplierTypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceSupplierEnum>();
		IsCompanyLookupVisible = true;
		IsBelvitoSuppliers = true;
		IsSelectedSupplier = true;
	}
}

/// <summary>
/// Steps run in order: lists and defaults first, then the awaited office fetch, then lookups,
/// validation rules and the queue subscription, and base.Initialise only after all of these.
/// </summary>
protected override async void Initialise()
{
	OfficeList = new List<LookupViewModel>();
	VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);
	LocalCompanyList = new SpecialisedObservableCollection<ManagementVesselDetail>(NavigationContext);
	TypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceReportEnum>();
	SupplierTypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceSupplierEnum>();
	// The SelectedType setter only reacts to changes, so the default type's visibility must be
	// applied here; without it every lookup flag would stay false until the user picked another
	// type.
	SetLookupVisibility(SelectedType);
	// Both dates start at the current time; ExportAsync later keeps only their date parts.
	FromDate = DateTime.Now;
	ToDate = DateTime.Now;
	IsAllTier = true;
	IsVessel = true;
	await GetOfficeList();
	InitialiseLookup();
	AddValidationRules();
	// Must be matched by the unsubscribe in Cleanup; otherwise the notification service keeps a
	// reference to this view model and keeps calling ReportCreated after the dialog is gone.
	ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

	base.Initialise();
}
/// <summary>
/// The parameter is turned into a string and parsed as a JSON dictionary, e.g.
/// {"IsPaymentReport":true} sets IsPaymentReportView and the title becomes "Payment Report". A null
/// parameter or a missing key leaves the current flag, which starts false and gives "Paid
/// Invoices".
/// </summary>
public override Task RefreshAsync(object parameter)
{
	if(parameter != null)
    {
		Dictionary<string, object> values = parameter.ToString().ConvertJsonToObject<Dictionary<string, object>>();
		if (values != null && values.ContainsKey("IsPaymentReport"))
			IsPaymentReportView = (bool)values["IsPaymentReport"];
	}
	Title = Description = IsPaymentReportView ? "Payment Report" : "Paid Invoices";
	return base.RefreshAsync(parameter);
}
/// <summary>
/// RelayCommand takes a plain Action, so this async void wrapper lets the command start the
/// awaitable fetch.
/// </summary>
private async void FetchLocalComapnyList()
{
	await FetchLocalComapnyListAsync();
}
/// <summary>
/// Empties LocalCompanyList and refills it from the vessel service, using "%" for name and company
/// and asking for all companies. The current cancellation token is replaced first, the same slot
/// that GetOfficeList and ExportAsync use.
/// </summary>
private async Task FetchLocalComapnyListAsync()
{
	if (LocalCompanyList != null)
		LocalCompanyList.Cleanup();

	List<ManagementVesselDetail> result = null;
	ManagementVesselFilter vesselFilter = new ManagementVesselFilter()
	{
		VesselName = "%",
		AccountingCompanyId = "%",
		IsVesselsCurrentlyInManagement = false,
		IsQuickSearch = true,
		IsFetchForAllLocalCompanies = false,
		IsFetchForAllCompanies = true,
	};
	ReleaseCurrentCancelationToken();
	var cancelToken = CreateCurrentCancelationToken();

	// The busy marker is on the list itself; a cancelled call leaves result null, so nothing is
	// added but the marker is still removed.
	LocalCompanyList.AddIsBusy();
	try
	{
		result = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, cancelToken);
	}
	catch (OperationCanceledException) { }
	if (result != null)
		LocalCompanyList.AddRange(result);

	LocalCompanyList.RemoveIsBusy();
}
#endregion

#region Methods
/// <summary>
/// Each rule returns a message when invalid. The rules read the visibility flags, so a hidden
/// lookup never blocks export: with type Fleet, IsCompanyLookupVisible is false, so an empty
/// AccountingCompanyId passes, but a null SelectedFleet gives "Fleet is missing.".
/// </summary>
private void AddValidationRules()
{
	AddPropertyValidation(() => SelectedType, () =>
	{
		var type = SelectedType;
		return null;
	});
	AddPropertyValidation(() => AccountingCompanyId, () =>
	{
		// AccountingCompanyId is filled only from the vessel lookup's selection, which is why the
		// message speaks of the vessel name.
		return (_isCompanyLookupVisible && string.IsNullOrWhiteSpace(AccountingCompanyId)) ? "Vessel name is missing." : null;
	});
	AddPropertyValidation(() => SupplierId, () =>
	{
		// IsSelectedSupplier is true only for the SelectedSupplier supplier type, so other
		// supplier types never need a SupplierId.
		return (IsSelectedSupplier && string.IsNullOrWhiteSpace(SupplierId)) ? "Supplier is missing." : null;
	});
	AddPropertyValidation(() => SelectedFleet, () =>
	{
		return (IsFleetLookupVisible && SelectedFleet == null) ? "Fleet is missing." : null;
	});
	AddPropertyValidation(() => SelectedOffice, () =>
	{
		return (IsOfficeDropdownVisible && SelectedOffice == null) ? "Office is missing" : null;
	});
	AddPropertyValidation(() => FromDate, () =>
	{
		string validationMessage = string.Empty;
		if (!FromDate.HasValue && !FromDate.HasValue)
		{
			validationMessage = "From date is missing.";
		}
		return validationMessage;
	});
	AddPropertyValidation(() => ToDate, () =>
	{
		string validationMessage = string.Empty;
		if (!ToDate.HasValue && !ToDate.HasValue)
		{
			validationMessage = "To date is missing.";
		}
		// Runs after the missing check and overwrites its message when both dates exist and To is
		// earlier; the comparison uses the full DateTime values, time of day included.
		if (FromDate != null && ToDate != null && ToDate < FromDate)
		{
			validationMessage = "To Date should be greater than or equal to From Date.";
		}
		return validationMessage;
	});
}
private void InitialiseLookup()
{
	// The vessel lookup reports every selection change through
	// VesselLookupControlSelectedItemChanged, which keeps AccountingCompanyId in step.
	VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);

	CompanyLookupParameters companyParams = new CompanyLookupParameters();
	// Supplier search is limited to Supplier and Yard companies with activated accounting
	// companies, and each selection is passed to SupplierLookupSelectedItemChanged.
	companyParams.CompanyTypes = new List<CompanyTypeEnum>()
	{
		CompanyTypeEnum.Supplier,
		CompanyTypeEnum.Yard
	};
    companyParams.ShowCredit = true;
    companyParams.FetchOnlyActivatedAccountingCompanies = true;
    SupplierLookup = new CompanyLookupControlViewModel(NavigationContext, companyParams, SupplierLookupSelectedItemChanged, false);

	// The fleet lookup searches with the Bunker request type over Container, MPP, RORO and Tanker
	// fleets, and each selection reaches FleetLookupSelectedItemChanged.
	SearchFleetRequest fleetRequest = new SearchFleetRequest
	{
		SearchRequestType = SearchFleetRequestType.Bunker,
		FleetTypes = new List<FleetType>() { FleetType.Container, FleetType.MPP, FleetType.RORO, FleetType.Tanker }
	};
	FleetLookup = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, fleetRequest);

}
private void OnSelectedSupplierTypeChanged()
{
	if (SupplierLookup != null && SupplierLookup.SelectedItem != null)
		SupplierLookup.SelectedItem = null;
	// SupplierId is cleared directly as well, so it is null afterwards whether or not the lookup
	// had a selection.
	SupplierId = null;
}
private async Task GetOfficeList()
{
	List<Lookup> result = null;
	// Only Office and GroupOffice companies are requested for the office dropdown.
	var lstTypeOffice = new List<CompanyTypeEnum>() { CompanyTypeEnum.Office, CompanyTypeEnum.GroupOffice };
	ReleaseCurrentCancelationToken();

	var cancelToken = CreateCurrentCancelationToken();
	AddIsBusy();
	try
	{
		result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(lstTypeOffice, cancelToken);
	}
	catch (OperationCanceledException) { }
	if (result != null)
	{
		// A new list is assigned so that a property change is raised; called once from Initialise
		// on a fresh list.
		OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
	}
	// Reached after a cancellation too, because the catch above swallows
	// OperationCanceledException.
	RemoveIsBusy();
}
/// <summary>
/// Refreshes the chart list using whatever FleetId was last written into it; a null list is
/// skipped.
/// </summary>
private void GetVesselChartList()
{
	if (VesselChartList != null)
		VesselChartList.Refresh();
}
#endregion

#region LookupMethods
/// <summary>
/// Handles Vessel lookup item changes
/// </summary>
/// <param name="selectedVessel">Selected vessel</param>
private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
{
	// A null selection or a selection without an entity clears AccountingCompanyId, which then
	// fails validation while the company lookup is visible.
	if (selectedVessel != null && selectedVessel.Entity != null)
	{
		AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
	}
	else
	{
		AccountingCompanyId = null;
	}
}

/// <summary>
/// Handles supplier lookup item changes
/// </summary>
/// <param name="selectedSupplier">Selected supplier</param>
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
/// Handles fleet lookup item changes
/// </summary>
/// <param name="selectedFleet">Selected fleet</param>
private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
{
	// SelectedFleet is stored first so the fleet validation rule sees it. Only a non-empty
	// identifier updates FleetId and refreshes the charts; a fleet with an empty identifier leaves
	// the previous FleetId in place.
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
#endregion

#region SelectionMethods
/// <summary>
/// Set Lookup visibility based on the selected type
/// </summary>
/// <param name="SelectedType">Selected OutstandingInvoiceReportEnum</param>
public void SetLookupVisibility(OutstandingInvoiceReportEnum SelectedType)
{
    // Each listed type turns exactly one of the four flags on and the rest off; any other enum
    // value leaves all four unchanged.
    switch (SelectedType)
    {
        case OutstandingInvoiceReportEnum.Company:
            IsCompanyLookupVisible = true;
            IsFleetLookupVisible = false;
            IsOfficeDropdownVisible = false;
            IsCompaniesLookupVisible = false;
            break;

        case OutstandingInvoiceReportEnum.Fleet:
            IsCompanyLookupVisible = false;
            IsFleetLookupVisible = true;
            IsOfficeDropdownVisible = false;
            IsCompaniesLookupVisible = false;
            break;

        case OutstandingInvoiceReportEnum.Office:
            IsCompanyLookupVisible = false;
            IsFleetLookupVisible = false;
            IsOfficeDropdownVisible = true;
            IsCompaniesLookupVisible = false;
            break;

        case OutstandingInvoiceReportEnum.AllCompanies:
            IsCompanyLookupVisible = false;
            IsFleetLookupVisible = false;
            IsOfficeDropdownVisible = false;
            IsCompaniesLookupVisible = true;
            break;
    }
}
/// <summary>
/// Only BelvitoSuppliers and SelectedSupplier show extra controls; the other three types show
/// neither.
/// </summary>
private void SetSupplierVisibility(OutstandingInvoiceSupplierEnum selectedSupplierType)
{
	// Both flags are written for every listed value, so moving from SelectedSupplier to
	// BelvitoSuppliers also hides the supplier lookup and with it the "Supplier is missing." rule.
	switch(selectedSupplierType)
	{
		case OutstandingInvoiceSupplierEnum.GroupCompanies:
		case OutstandingInvoiceSupplierEnum.AllSuppliers:
		case OutstandingInvoiceSupplierEnum.OtherSupplier:
			IsBelvitoSuppliers = false;
			IsSelectedSupplier = false;
			break;
		case OutstandingInvoiceSupplierEnum.BelvitoSuppliers:
			IsBelvitoSuppliers = true;
			IsSelectedSupplier = false;
			break;
		case OutstandingInvoiceSupplierEnum.SelectedSupplier:
			IsBelvitoSuppliers = false;
			IsSelectedSupplier = true;
			break;
	}
}
#endregion

#region Commands
/// <summary>
/// Print reports
/// </summary>
public void Export()
{
	// Export goes ahead only when every validation rule passes; the returned task is not awaited,
	// so Export returns at once and the busy state tracks the request.
	if (Validate())
	{
		Task task = ExportAsync();
	}
}
private async Task ExportAsync()
{
	// The selected report type and supplier type are turned into their key values by EnumsHelper
	// for the @Comp_Sel and @Sup_Sel parameters.
	var companySelected = EnumsHelper.GetKeyValue(SelectedType);
	// A vessel's company id is sent only under the Company type, even if one was chosen before
	// switching types.
	var coyId = (IsCompanyLookupVisible && !string.IsNullOrWhiteSpace(AccountingCompanyId)) ? AccountingCompanyId : null;
	string fleetId = null;
	// @FLEET_ID carries the fleet identifier under Fleet, the office identifier under Office, and
	// null under Company or AllCompanies; e.g. with type Office and an office selected, fleetId
	// becomes that office's Identifier.
	if(IsFleetLookupVisible)
		fleetId = (SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier)) ? SelectedFleet.Identifier : null;
	else if(IsOfficeDropdownVisible)
		fleetId = (SelectedOffice != null && !string.IsNullOrWhiteSpace(SelectedOffice.Identifier)) ? SelectedOffice.Identifier : null;
	var supplierSelected = EnumsHelper.GetKeyValue(SelectedSupplierType);
	string orderBy = null;
	// Falls through to null when none of the three ordering flags is true.
	if (IsVessel)
		orderBy = "V";
	else if (IsSupplier)
		orderBy = "S";
	else if (IsDatePaid)
		orderBy = "D";

	AddIsBusy();

	ReleaseCurrentCancelationToken();
	var token = CreateCurrentCancelationToken();

	try
	{
		ReportLight reportRequest;
		// The payment view and the paid-invoices view request different report definitions by file
		// name; everything after this is shared.
		if(IsPaymentReportView)
			reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.From_211_To_217_PAYMENT_REPORT.GetKeyValue(), token);
		else reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.From_211_To_217.GetKeyValue(), token);

		if (reportRequest != null)
		{
			// The export format is set to Excel whatever the definition holds.
			reportRequest.ReportFormat = ReportExportTypes.Excel;
			// Names are matched with Contains, so any parameter whose name includes a key gets its
			// value; a name matching several keys is set by each, and the last match wins. The
			// "IsShowLogo" key has no "@", so it matches that text anywhere in a name.
			foreach (var reportParameter in reportRequest.ReportParameters)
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
					reportParameter.ValueToSet = new List<object> { SupplierId };
				}
				if (reportParameter.ParameterName.Contains("@FromDate"))
				{
					// Validate has already required both dates, so Value is read directly; the
					// time is dropped and the kind made Unspecified, e.g. 14:30 on some day
					// becomes midnight of that same day.
					reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
				}
				if (reportParameter.ParameterName.Contains("@ToDate"))
				{
					reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
				}
				if (reportParameter.ParameterName.Contains("@Order_By"))
				{
					reportParameter.ValueToSet = new List<object> { orderBy };
				}
				if (reportParameter.ParameterName.Contains("IsShowLogo"))
				{
					reportParameter.ValueToSet = new List<object> { IsShowLogo };
				}
				if (reportParameter.ParameterName.Contains("@bGetClientName"))
				{
					reportParameter.ValueToSet = new List<object> { IsIncludeClientName };
				}
			}
			// The returned id is kept for ReportCreated; a null or empty id means the request was
			// not queued, and the user sees an error instead of the queued notice.
			_reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
			if (string.IsNullOrEmpty(_reportRequestId))
				VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
			else
				VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
		}
		else
			VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
	}
	catch (OperationCanceledException) { }
	finally
	{
		RemoveIsBusy();
	}
}

/// <summary>
/// Ignores responses for other request ids and responses whose file does not exist; a matching file
/// is opened through Process.Start with its default program and the user is told the export
/// succeeded.
/// </summary>
private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
{
    if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId && File.Exists(reportGenerationMessage.FilePath))
	{
		Process.Start(reportGenerationMessage.FilePath);
		VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully.");
	}
}
#endregion

#region Cleanup
/// <summary>
/// Cleans up and nulls the child lookups, the selected fleet and office and the office list, drops
/// the cached commands and enum lists, and removes the queue subscription before the base cleanup.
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
	if (_supplierLookup != null)
	{
		_supplierLookup.Cleanup();
		_supplierLookup = null;
	}
	_exportCommand = null;
	_fetchLocalComapnyListCommand = null;
	// Matches the subscription made in Initialise, so ReportCreated stops receiving queue
	// responses once the dialog is cleaned up.
	ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
	_typeList = null;
	_supplierTypeList = null;
	_vesselChartsDetailsCommand = null;
	base.Cleanup();
}
#endregion
}
}
