/*
 * Backs a tab that lists the bunkering and debunkering records of one port position, lets the user
 * add, edit, view, delete, submit and save them, and exports the grid to an Excel workbook.
 * Refresh and CancelOrRefreshBunkerDetails cancel earlier loads and start parallel service calls
 * on one shared cancellation token; their results fill BunkeringDetails, the electronic logbook
 * lock date, the action rights and the ROB mismatch note. Add and edit happen in another view,
 * which returns rows through messenger messages that put copies into the local collection and mark
 * it dirty. SaveCommand then sends the rows, maps new server ids back onto them by
 * UniqueIdentifier, uploads attachments and reloads. Every can-execute check reads the selected
 * row, the lock date and the rights list, so RaiseCommandChanges must run after any of them
 * changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public class BunkeringDetailsTabViewModel : TabItemViewModel<EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter>
	{
		/// <summary>
		/// Used both for the View menu icon and, converted from points, as the height of every
		/// exported data row: 20 / 0.75 gives about 26.67 pixels.
		/// </summary>
		private const double EllipseSizeViewGeometry = 20.0;
		public System.Action CanExcuteRefresh;

		/// <summary>
		/// EOSP and FAOP ROB rows for the position, filled by GetFAOPEOSPDetailsForPOS and read
		/// only by SetROBMismatchNote.
		/// </summary>
		private List<EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityReport> _eospFaopDetails;

		/// <summary>
		/// Workflow actions the current user may take on the selected saved row, fetched per row in
		/// GetRoleRights; submit and delete look for status keys in it.
		/// </summary>
		private List<string> _availableActionRights;

		/// <summary>
		/// Row id to select once the next load finishes; cleared at the end of every save attempt
		/// so later reloads do not select it again.
		/// </summary>
		public string BunkerId;

		public string _vesselId;

		public string _posId;

		public string _vesselName;

		public EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityReport _headerDates;

		/// <summary>
		/// Culture that was active before SetCulture switched to the grid's language; null when
		/// nothing needs restoring.
		/// </summary>
		private CultureInfo _cultureToRestore;

		private EvraTo.Framework.Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel _vesselHeaderDetails;

		private EvraTo.Contracts.Custom.VoyageReporting.PortEventConditionResponse _portEventConditionResponse;

		/// <summary>
		/// True once the port call location event list for the position came back with at least one
		/// entry; a cancelled or failed call leaves it false, and CanAddBunkeringdetail reads it.
		/// </summary>
		private bool _isEventListHasData;

		/// <summary>
		/// FAOP id and verification status set through UpdateFaopDetails; after a save,
		/// SaveBunkerDetailAsync checks them to decide whether the FAOP goes back to pending
		/// verification.
		/// </summary>
		private string _faopId;

		private string _faopVerificationStatus;

		private List<string> _listOfFuel;

		private bool _showROBMismatchNotes;

		private string _robMismatchNote;

		/// <summary>
		/// When true, the counts and the export cover rows that are not deleted; when false, they
		/// cover only deleted rows. Refresh, reloads and a newly added event all set it back to
		/// true.
		/// </summary>
		private bool _isActivated;

		/// <summary>
		/// Approval date of the bunkering logbook. Rows whose supply start is on or before it
		/// cannot be deleted, and edit opens them without edit rights.
		/// </summary>
		private DateTime? _electronicLockDate;

		private string _cutOffDateMessage;

		private bool? _isEventAlert;

		private HeaderDetailViewModel _headerDetailViewModel;

		private SpecialisedObservableCollection<BunkerDetailViewModel> _bunkeringDetails;

		private BunkerDetailViewModel _selectedBunkerDetail;

		private List<MenuItem> _contextMenu;

		private int _itemsCount;

		private DocumentDetailCollectionViewModel _items;

		private bool _isEnvLinkVisible;

		private bool _isEnvLogbookApplicable;

		private RelayCommand _addBunkeringDetailCommand;

		private RelayCommand _editBunkeringDetailCommand;

		private RelayCommand _viewBunkeringDetailCommand;

		private RelayCommand _deleteBunkeringDetailCommand;

		private RelayCommand _submitBunkeringDetailCommand;

		private RelayCommand _viewLogCommand;

		private RelayCommand _saveCommand;

		private RelayCommand _cancelCommand;

		private RelayCommand _navigateEnviromentManagmentDetailCommand;

		private RelayCommand<RadGridView> _exportToExcelCommand;

		public List<string> ListOfFuel
		{
			get
			{
				return _listOfFuel;
			}
			set
			{
				Set(() => ListOfFuel, ref _listOfFuel, value);
			}
		}

		public bool ShowROBMismatchNotes
		{
			get
			{
				return _showROBMismatchNotes;
			}
			set
			{
				Set(() => ShowROBMismatchNotes, ref _showROBMismatchNotes, value);
			}
		}

		public string RobMismatchNote
		{
			get
			{
				return _robMismatchNote;
			}
			set
			{
				Set(() => RobMismatchNote, ref _robMismatchNote, value);
			}
		}

		public bool IsActivated
		{
			get
			{
				return _isActivated;
			}
			set
			{
				Set(() => IsActivated, ref _isActivated, value);
			}
		}

		public DateTime? ElectronicLockDate
		{
			get
			{
				return _electronicLockDate;
			}
			set
			{
				Set(() => ElectronicLockDate, ref _electronicLockDate, value);
			}
		}

		public string CutOffDateMessage
		{
			get
			{
				return _cutOffDateMessage;
			}
			set
			{
				Set(() => CutOffDateMessage, ref _cutOffDateMessage, value);
			}
		}

		public bool? IsEventAlert
		{
			get
			{
				return _isEventAlert;
			}
			set
			{
				Set(() => IsEventAlert, ref _isEventAlert, value);
			}
		}

		public HeaderDetailViewModel HeaderDetailViewModel
		{
			get
			{
				return _headerDetailViewModel;
			}
			set
			{
				Set(() => HeaderDetailViewModel, ref _headerDetailViewModel, value);
			}
		}

		public SpecialisedObservableCollection<BunkerDetailViewModel> BunkeringDetails
		{
			get
			{
				return _bunkeringDetails;
			}
			set
			{
				Set(() => BunkeringDetails, ref _bunkeringDetails, value);
			}
		}

		public BunkerDetailViewModel SelectedBunkerDetail
		{
			get
			{
				return _selectedBunkerDetail;
			}
			set
			{
				// Only a real change of selection fetches rights or raises command changes, so
				// setting the same row again does nothing.
				if (Set(() => SelectedBunkerDetail, ref _selectedBunkerDetail, value))
				{
					OnSelectedBunkerDetail();
				}
			}
		}

		public List<MenuItem> ContextMenu
		{
			get
			{
				// Built on first read, because the menu items bind to the command properties,
				// which are themselves created lazily.
				return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
			}
		}

		public int ItemsCount
		{
			get
			{
				return _itemsCount;
			}
			set
			{
				Set(() => ItemsCount, ref _itemsCount, value);
			}
		}

		public DocumentDetailCollectionViewModel Items
		{
			get
			{
				return _items;
			}
			set
			{
				Set(() => Items, ref _items, value);
			}
		}

		public bool IsEnvLinkVisible
		{
			get
			{
				return _isEnvLinkVisible;
			}
			set
			{
				Set(() => IsEnvLinkVisible, ref _isEnvLinkVisible, value);
			}
		}

		public bool IsEnvLogbookApplicable
		{
			get
			{
				return _isEnvLogbookApplicable;
			}
			set
			{
				Set(() => IsEnvLogbookApplicable, ref _isEnvLogbookApplicable, value);
			}
		}

		public RelayCommand AddBunkeringDetailCommand
		{
			get
			{
				// The command objects are created on first read; until then RaiseCommandChanges
				// skips them through the null-conditional calls.
				return _addBunkeringDetailCommand ?? (_addBunkeringDetailCommand = new RelayCommand(AddBunkeringDetail, CanAddBunkeringdetail));
			}
		}

		public RelayCommand EditBunkeringDetailCommand
		{
			get
			{
				return _editBunkeringDetailCommand ?? (_editBunkeringDetailCommand = new RelayCommand(EditBunkeringDetail, CanEditBunkeringDetail));
			}
		}

		public RelayCommand ViewBunkeringDetailCommand
		{
			get
			{
				return _viewBunkeringDetailCommand ?? (_viewBunkeringDetailCommand = new RelayCommand(ViewBunkeringDetail, CanViewBunkeringDetail));
			}
		}

		public RelayCommand DeleteBunkeringDetailCommand
		{
			get
			{
				return _deleteBunkeringDetailCommand ?? (_deleteBunkeringDetailCommand = new RelayCommand(DeleteBunkeringDetail, CanDeleteBunkeringDetail));
			}
		}

		public RelayCommand SubmitBunkeringDetailCommand
		{
			get
			{
				return _submitBunkeringDetailCommand ?? (_submitBunkeringDetailCommand = new RelayCommand(SubmitBunkeringDetail, CanSubmitBunkeringDetail));
			}
		}

		public RelayCommand ViewLogCommand
		{
			get
			{
				return _viewLogCommand ?? (_viewLogCommand = new RelayCommand(ViewLog, CanViewLog));
			}
		}

		public RelayCommand SaveCommand
		{
			get
			{
				return _saveCommand ?? (_saveCommand = new RelayCommand(SaveBunkerDetails, CanSaveBunkerEventDetail));
			}
		}

		public RelayCommand CancelCommand
		{
			get
			{
				return _cancelCommand ?? (_cancelCommand = new RelayCommand(CancelOrRefreshBunkerDetails, CanCancelBunkerEventDetail));
			}
		}

		public RelayCommand NavigateEnviromentManagmentDetailCommand
		{
			get
			{
				return _navigateEnviromentManagmentDetailCommand ??
				       (_navigateEnviromentManagmentDetailCommand = new RelayCommand(NavigateToEnviromentManagmentDetail));
			}
		}

		/// <summary>
		/// Opens the environmental management browse page for the bunkering logbook, with the date
		/// range taken from the listed rows. With rows present, the range runs from the earliest to
		/// the latest SupplyStarted; with none, it runs from midnight three months before today to
		/// 23:59 today. The event types passed are both bunkering and debunkering when no saved row
		/// is selected, debunkering when the selected row's activity type is anything other than
		/// bunkering, and bunkering otherwise.
		/// </summary>
		private void NavigateToEnviromentManagmentDetail()
		{
			var navigationParameters = new Dictionary<string, object>
			{
				{"VesselId", _vesselId}, 
				{"IsVesselClickedKey", true}, 
				{"VesselName", _vesselName}, 
				{
					"FromDate",
					BunkeringDetails != null && BunkeringDetails.Any() ? BunkeringDetails.Min(x=>x.SupplyStarted) : new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day,0,0,0).AddMonths(-3)
				}, 
				{
					"ToDate",
					BunkeringDetails != null && BunkeringDetails.Any()
						? BunkeringDetails.Max(x => x.SupplyStarted)
						: DateTime.Now.Date.AddDays(1).AddMinutes(-1)
				}, 
				{"ActivityId", _posId}, 
				{"LogbookTypeId",EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.Bunkering)},
				{"LogbookTypeName", EnumsHelper.GetDescription(EnvironmentalManagerLogbookType.Bunkering)},
				{"BunkeringId", SelectedBunkerDetail?.PbnId},
				{
					"SelectedEventTypeIds",
					SelectedBunkerDetail == null || string.IsNullOrWhiteSpace(SelectedBunkerDetail.PbnId)
						? new List<string>
						{
							EnumsHelper.GetKeyValue(DischargeType.Bunkering),
							EnumsHelper.GetKeyValue(DischargeType.DeBunkering),
						}
						:
					SelectedBunkerDetail.PlkIdBunkerActivtyType != EnumsHelper.GetKeyValue(BunkeringType.Bunkering) ? new List<string>
					{
						EnumsHelper.GetKeyValue(DischargeType.DeBunkering)
						}
						: new List<string>
						{
							EnumsHelper.GetKeyValue(DischargeType.Bunkering)
							}
				
				}
			};

			VMService.ModuleNavigationService.EnvironmentalManagement.EnvironmentalManagementNavigationBrowsePage(navigationParameters);
		}

		public RelayCommand<RadGridView> ExportToExcelCommand
		{
			get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<RadGridView>(ExportToExcel, CanExportToExcel)); }
		}

		private bool _isInitialLoad = true;

		public bool CheckForBunkerEvent = false;

		/// <summary>
		/// The delete message token includes this instance's ID, so only the delete reason view
		/// opened by this tab, which receives ID as ParentId, completes its deletions. Create and
		/// update messages use fixed tokens.
		/// </summary>
		public BunkeringDetailsTabViewModel(INavigationContext context, bool? isEventAlert, string bunkerId = null)
            : base(context, "BUNKERING DETAILS", isSubscribeCloudRecords: false,isCountVisible:false)
        {
            Messenger.Default.Register<BunkerDetailViewModel>(this, "BunkerDetailCreated", OnBunkerDetailCreated);
            Messenger.Default.Register<SharedData<BunkerDetailViewModel>>(this, "BunkerDetailUpdated", OnBunkerDetailUpdated);
            Messenger.Default.Register<string>(this, ID + "Delete", DeleteCompleted);

            IsEventAlert = isEventAlert;

			BunkerId = bunkerId;
        }

		/// <summary>
		/// Fills sample header data and three sample rows, but only in design mode; at run time
		/// this constructor only calls the base.
		/// </summary>
		public BunkeringDetailsTabViewModel()
			: base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "BUNKERING DETAILS", isSubscribeCloudRecords: false, isCountVisible: true)
		{
			int oilRob = 1590;
			int lfoRob = 715;
			if (IsInDesignMode)
			{
				HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
				HeaderDetailViewModel = new HeaderDetailViewModel
				{
					ShipVoyNo = 100,
					Trade = "Drycargo",
					TypeName = "Port Call Location",
					TypeLocation = "Anchored",
					TypeCharterId = "3150/OCSAMP/VC/0053/054",
					TypeCity = "Durban",
					TypeCountry = "South Africa",
					EOSPDate = DateTime.Today,
					LastUpdated = DateTime.Today,
					CharterName = "OCEAN SAMPLE"
				};

				SpecialisedObservableCollection<BunkerDetailViewModel> bunkeringDetail = new SpecialisedObservableCollection<BunkerDetailViewModel>();

				bunkeringDetail.Add(new BunkerDetailViewModel(new BunkerDetail
				{
					GrdId = "GRD00001",
					OilGradeType = "RMG 30",
					SupplierQuantity = (decimal?)2000.47,
					SulphurBdmPercent = null,
					Density = 0.9909f,
					SulphurLab = (decimal?)2.34,
					SupplyStarted = DateTime.Today.AddDays(-1),
					SupplyEnded = DateTime.Today,
					MarpolNo = "90025",
					Supplier = "Allience Oil Trading",
					BunkerBarge = "DENDRO",
					Pier = "Eastern",
					CourierName = "Saibolt surveyor",
					OilGradeTypeSpecification = EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.Mgo)
				}, NavigationContext));

				bunkeringDetail.Add(new BunkerDetailViewModel(new BunkerDetail
				{
					GrdId = "GRD00002",
					OilGradeType = "RMG 30 LS",
					SupplierQuantity = oilRob,
					SulphurBdmPercent = null,
					Density = 0.9909f,
					SulphurLab = (decimal?)2.34,
					SupplyStarted = DateTime.Today.AddDays(-1),
					SupplyEnded = DateTime.Today,
					MarpolNo = "74751",
					Supplier = "FAL Energy Co.Ltd",
					BunkerBarge = string.Empty,
					Pier = "At anchorage",
					CourierName = "Malta Agent",
					OilGradeTypeIsHighSulphur = true,
					OilGradeTypeSpecification = EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.Hfo)
				}, NavigationContext));

				bunkeringDetail.Add(new BunkerDetailViewModel(new BunkerDetail
				{
					GrdId = "GRD00003",
					OilGradeType = "RMG 30",
					SupplierQuantity = lfoRob,
					SulphurBdmPercent = null,
					Density = 0.9909f,
					SulphurLab = (decimal?)2.34,
					SupplyStarted = DateTime.Today.AddDays(-1),
					SupplyEnded = DateTime.Today,
					MarpolNo = "90025",
					Supplier = "FAL Energy Co.Ltd",
					BunkerBarge = "FIORELLA",
					Pier = "East Petroleum",
					CourierName = "Seaport Agency",
					OilGradeTypeSpecification = EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.Lfo)
				}, NavigationContext));

				BunkeringDetails = bunkeringDetail;
				SelectedBunkerDetail = BunkeringDetails.FirstOrDefault();
				UpdateItemsCount();

				Items = new DocumentDetailCollectionViewModel();
			}
		}

		/// <summary>
		/// Reloads the tab for a voyage parameter. The environment link is shown only when the tab
		/// was not opened from the environmental manager and the environmental logbook applies,
		/// which is why IsEnvLinkVisible is computed in two steps. With a position id, the earlier
		/// token is released and four loads start at the same time on a new token: rows with the
		/// lock date, FAOP and EOSP ROB data, the vessel header, and the event list. Without one,
		/// an empty collection is made only if none exists yet. The position attachments are
		/// refreshed in both cases.
		/// </summary>
		public override void Refresh(VoyageListParameter parameter)
		{
			_vesselId = parameter?.VesselId;
			_posId = parameter?.PosId;
			_vesselName = parameter?.VesselDetail?.Name;
			IsEnvLinkVisible = parameter == null || !parameter.IsFromEnvManager;
			IsActivated = true;
			_portEventConditionResponse = parameter?.PortEventConditionResponse;

			IsEnvLogbookApplicable = parameter != null && parameter.IsEnvLogbookApplicable;
			IsEnvLinkVisible = IsEnvLinkVisible && IsEnvLogbookApplicable;

			if (parameter != null && !string.IsNullOrWhiteSpace(parameter.PosId))
			{
				ReleaseCurrentCancelationToken();
				var curToken = CreateCurrentCancelationToken();
				// The combined task is not awaited, so Refresh returns before the data arrives;
				// each load raises its own command changes when it finishes.
				var tasks = Task.WhenAll(SetBunkerDetailsAsync(parameter.PosId, curToken),
					GetFAOPEOSPDetailsForPOS(curToken),
					GetVesselHeaderDetails(),
					PortCallLocationEventListAsync(_posId, curToken));
			}
			else if (BunkeringDetails == null)
			{
				BunkeringDetails = new SpecialisedObservableCollection<BunkerDetailViewModel>(NavigationContext);
			}

            InitialiseItems(parameter?.PosId, parameter?.VesselId);
            RaiseCommandChanges();
		}

		/// <summary>
		/// The first selection does not reload, because the first load is still in progress until
		/// SetBunkerDetailsAsync clears _isInitialLoad. Every later selection reloads from the
		/// current Parameter.
		/// </summary>
		protected override void OnSelected()
		{
			if (!_isInitialLoad)
			{
				Refresh(Parameter);
			}

			base.OnSelected();
		}

		/// <summary>
		/// Only the add command depends on this result, so just that command is re-evaluated once
		/// the flag is set.
		/// </summary>
		private async Task PortCallLocationEventListAsync(string posId, CancellationToken token)
		{
			List<PortCallLocationEventDetail> response = null;
			AddIsBusy();
			try
			{
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallLocationEventList(posId, token);
            }
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			_isEventListHasData = (response != null && response.Any());
			AddRaiseCommandChange();
		}

		/// <summary>
		/// Fetches the fuel identifiers that already have bunker entries for the position. A
		/// cancelled call leaves ListOfFuel as it was.
		/// </summary>
		private async Task CheckBunkerEventDetails(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				ListOfFuel= await VMService.DataService.VesselServiceCoreAPI.CheckBunkerEventsExistsForPos(_posId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// The bunker event check is awaited first so that ListOfFuel is set before
		/// SetROBMismatchNote reads it; the mismatch note is built even when the ROB call is
		/// cancelled.
		/// </summary>
		private async Task GetFAOPEOSPDetailsForPOS(CancellationToken token)
		{
			await CheckBunkerEventDetails(token);
			AddIsBusy();
			try
			{
				_eospFaopDetails = await VMService.DataService.VesselServiceCoreAPI.GetEOSPFAOPAttributesForPosId(_posId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			SetROBMismatchNote();
		}

		/// <summary>
		/// Flags each ROB type whose FAOP total is above its EOSP total and for which no matching
		/// bunker entry exists. Totals add the values of every row of that type and phase, counting
		/// a null value as 0. Example: FAOP HFO rows of 300 and 250 make 550, above an EOSP total
		/// of 500, and no HFO entry is listed, so the list becomes "HFO, " and the shown note names
		/// HFO in both places. Nothing is shown unless EOSP rows, FAOP rows and ROB types are all
		/// present.
		/// </summary>
		private void SetROBMismatchNote()
		{
			ShowROBMismatchNotes = false;
			RobMismatchNote = "";
			string listofmismatch = "";
			List<VoyageActivityReport> eospDetail = _eospFaopDetails?.Where(x => x.SrvPpfId== EnumsHelper.GetKeyValue(PortEventType.Eosp)).ToList();
			List<VoyageActivityReport> faopDetail = _eospFaopDetails?.Where(x => x.SrvPpfId == EnumsHelper.GetKeyValue(PortEventType.Faop)).ToList();
			List<string> robtypes = _eospFaopDetails?.Select(x => x.SrvROBTypeId).Distinct().ToList();
			if (robtypes != null && robtypes.Any() && eospDetail!=null && eospDetail.Any() && faopDetail!=null && faopDetail.Any())
			{
				robtypes.ForEach(rob =>
				{
					decimal eospRobValue = eospDetail.Where(y => y.SrvROBTypeId == rob).Sum(x => x.SrvPpeValue.GetValueOrDefault());
					decimal faopRobValue = faopDetail.Where(y => y.SrvROBTypeId == rob).Sum(x => x.SrvPpeValue.GetValueOrDefault());

					// A null ListOfFuel counts as no bunker entry for every type;
					// CheckBunkerDetailNotExists is reached only when the list is non-null, which
					// it needs.
					if (faopDetail != null && (ListOfFuel == null || CheckBunkerDetailNotExists(rob)) && faopRobValue > eospRobValue)
					{
						listofmismatch = listofmismatch + GetFuelType(rob) + ", ";
					}
				});
			}
			if (!string.IsNullOrWhiteSpace(listofmismatch))
			{
				ShowROBMismatchNotes = true;
				// Substring drops the trailing ", " left by the last appended name.
				RobMismatchNote =
					$"FAOP {listofmismatch.Substring(0, listofmismatch.Length - 2)} ROB is more than EOSP ROB. It is recommended to add Bunker quantity in {listofmismatch.Substring(0, listofmismatch.Length - 2)}";
			}
		}

		/// <summary>
		/// Maps a ROB type key to the fuel name used in the mismatch note; HFO and LFO map to fixed
		/// text, LSMGO and LSHFO to their enum names, LNG to its own label, and any other key to
		/// null.
		/// </summary>
		private string GetFuelType(string rob)
		{
			if (rob == EnumsHelper.GetKeyValue(FuelType.HFO))
			{
				return "HFO";
			}
			if (rob == EnumsHelper.GetKeyValue(FuelType.LFO))
			{
				return "LFO";
			}
			if (rob == EnumsHelper.GetKeyValue(FuelType.LSMGO))
			{
				return FuelType.LSMGO.ToString();
			}
			if (rob == EnumsHelper.GetKeyValue(FuelType.LSHFO))
			{
				return FuelType.LSHFO.ToString();
			}
			if (rob == EnumsHelper.GetKeyValue(FuelType.LNG))
			{
				return "LNG Bunker";
			}

			return null;
		}

		/// <summary>
		/// Returns false when ListOfFuel holds the ROB type key itself. Otherwise, for HFO and LFO
		/// it checks for the description of the Hfo and Lfo grade specifications, and for LSHFO,
		/// LSMGO and LNG for the key values of the Mgo, Mdo and Lng grade specifications. A type
		/// outside these five counts as having no entry. ListOfFuel must not be null.
		/// </summary>
		private bool CheckBunkerDetailNotExists(string robTypeId)
		{
			if (ListOfFuel.Any(x => x == robTypeId))
			{
				return false;
			}
			if (robTypeId == EnumsHelper.GetKeyValue(FuelType.HFO))
			{
				return !ListOfFuel.Any(x => x == EnumsHelper.GetDescription(OillGradeTypeSpecificationForVoyage.Hfo));
			}
			if (robTypeId == EnumsHelper.GetKeyValue(FuelType.LFO))
			{
				return !ListOfFuel.Any(x => x == EnumsHelper.GetDescription(OillGradeTypeSpecificationForVoyage.Lfo));
			}
			if (robTypeId == EnumsHelper.GetKeyValue(FuelType.LSHFO))
			{
				return !ListOfFuel.Any(x => x == EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.Mgo));
			}
			if (robTypeId == EnumsHelper.GetKeyValue(FuelType.LSMGO))
			{
				return !ListOfFuel.Any(x => x == EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.Mdo));
			}
			if (robTypeId == EnumsHelper.GetKeyValue(FuelType.LNG))
			{
				return !ListOfFuel.Any(x => x == EnumsHelper.GetKeyValue(OillGradeTypeSpecificationForVoyage.Lng));
			}
			return true;
		}

		/// <summary>
		/// Runs when the delete reason view reports back. It soft-deletes every listed row sharing
		/// the selected row's PbnId by setting the deleted flag, reason, status text, short code
		/// and KPI, then clears the selection. The change stays local until it is saved.
		/// </summary>
		private void DeleteCompleted(string deleteReason)
		{
			if (BunkeringDetails != null && SelectedBunkerDetail != null && BunkeringDetails.Any(x => x.PbnId == SelectedBunkerDetail.PbnId))
			{
				BunkeringDetails.Where(x => x.PbnId == SelectedBunkerDetail.PbnId).ToList().ForEach(y =>
				{
					y.PbnDeleted = true;
					y.DeleteComment = deleteReason;
					y.Status = EnumsHelper.GetDescription(EnvironmentalStatus.Deleted);
					y.StatusShortCode = "D";
					y.StatusKPI = KPI.LowestKPI;
				});

				SelectedBunkerDetail = null;
			}

			UpdateItemsCount();
		}

		/// <summary>
		/// The list is reset to empty before the call, so the rights of the previously selected row
		/// cannot enable submit or delete while this fetch runs or after it is cancelled. The
		/// caller has already made sure the selected row has a PbnId.
		/// </summary>
		private async Task GetRoleRights()
		{
            _availableActionRights = new List<string>();
            AddIsBusy();

            try
            {
                _availableActionRights = await VMService.DataService.VesselServiceCoreAPI.GetVoyageReportingControlRights(new GetVoyageReportingControlRightsRequest
                {
                    RecordId = SelectedBunkerDetail.PbnId,
                    Functionality = WorkFlowFunctionalityEnum.BunkeringDetails
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { } finally
            {
                RemoveIsBusy();
            }
            RaiseCommandChanges();
		}

		/// <summary>
		/// Kept apart from RaiseCommandChanges, which does not touch the add command; only the
		/// event list result and the save flow change what add depends on.
		/// </summary>
		private void AddRaiseCommandChange()
		{
			_addBunkeringDetailCommand?.RaiseCanExecuteChanged();
		}

		/// <summary>
		/// With a blank vessel id nothing is fetched and the lock date and message keep their
		/// earlier values. Otherwise an approved bunkering logbook date sets both, and any other
		/// outcome, including cancellation, clears both.
		/// </summary>
		private async Task GetElectronicLogbookLockDate(string vesselId, CancellationToken token)
		{
			if (!string.IsNullOrWhiteSpace(vesselId))
			{
				var request = new EnvironmentalLogbookDetail
				{
					VesselId = vesselId,
					StatusId = EnumsHelper.GetKeyValue(EnvironmentalStatus.Approved),
					LogbookTypeId = EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.Bunkering),
				};

				EnvironmentalLogbookDetail response = null;

				AddIsBusy();
				try
				{
					response = await VMService.DataService.VesselEnvManService.GetEnvironmentalLogbookLockDate(request, token);
				}
				catch (OperationCanceledException) { } finally
				{
					RemoveIsBusy();
				}
				if (response != null && response.LogbookLockDate.HasValue)
				{
					ElectronicLockDate = response.LogbookLockDate;
					CutOffDateMessage =
						string.Format(
							"The {0} has been approved till {1}. No past dated entries can be added.",
							EnumsHelper.GetDescription(EnvironmentalManagerLogbookType.Bunkering), ElectronicLockDate.Value.ToLongDateString());
				}
				else
				{
					ElectronicLockDate = null;
					CutOffDateMessage = null;
				}
			}
		}

		/// <summary>
		/// The position attachment collection is created once with the first position and vessel
		/// ids and subscribed to, so later refreshes reuse it; UploadAttachments sets its SourceId
		/// again before each upload.
		/// </summary>
		private void InitialiseItems(string positionId, string vesselId)
		{
			if (Items == null)
			{
				Items = new DocumentDetailCollectionViewModel(NavigationContext,
					new AttachmentParameters
					{
						SourceId = positionId,
						VesselId = vesselId,
						DocumentSubModule = SubModule.PortDetailActivity,
						Category = DocumentCategory.PortDetailsActivity,
                        EtxId = "GLAS00000076"
                    });

				Items.OnDocumentCollectionChanged += RaiseCommandChanges;
			}

			Items.Refresh();
		}

		/// <summary>
		/// Asks whether bunker details are still required for the position and stores the answer in
		/// IsEventAlert; a cancelled or null result leaves the flag unchanged.
		/// </summary>
		private async Task GetEventError(string positionListId, CancellationToken token)
		{
			CheckForCargoAndBunkerEvent request = new CheckForCargoAndBunkerEvent
			{
				CheckBunkerDetailRequired = true,
				PositionListId = positionListId
			};

			CheckForCargoAndBunkerEvent result = null;
			AddIsBusy();

			try
			{
                result = await VMService.DataService.VesselServiceCoreAPI.CheckForCargoAndBunkerExist(request, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (result != null)
			{
				IsEventAlert = result.CheckBunkerDetailRequired;
			}
		}

		protected virtual List<MenuItem> InitialiseContextMenu()
		{
			return new List<MenuItem>
				{
					new MenuItem
					{
						Label = "Edit",
						Command = EditBunkeringDetailCommand,
						Icon = new ResourceIcon("EditGeometry"),
						EllipseSize = 15
					},
					new MenuItem
					{
						Label = "Delete",
						Command = DeleteBunkeringDetailCommand,
						Icon = new ResourceIcon("DeleteGeometry"),
						EllipseSize = 16
					},
					new MenuItem
					{
						Label = "View",
						Command = ViewBunkeringDetailCommand,
						Icon = new ResourceIcon("ViewGeometry"),
						EllipseSize = EllipseSizeViewGeometry
					}
					
				};
		}

		/// <summary>
		/// A saved row fetches its rights, and GetRoleRights raises the command changes once they
		/// arrive. An unsaved row or no selection raises them at once.
		/// </summary>
		private void OnSelectedBunkerDetail()
		{
			if (SelectedBunkerDetail != null && !string.IsNullOrWhiteSpace(SelectedBunkerDetail.PbnId))
			{
				var unawaited = GetRoleRights();
			}
			else
			{
				RaiseCommandChanges();
			}
		}

		/// <summary>
		/// The add command is left out here; AddRaiseCommandChange re-evaluates it separately.
		/// CanExcuteRefresh lets an outside listener re-check its own state as well.
		/// </summary>
		public void RaiseCommandChanges()
		{
			_saveCommand?.RaiseCanExecuteChanged();
			_editBunkeringDetailCommand?.RaiseCanExecuteChanged();
			_submitBunkeringDetailCommand?.RaiseCanExecuteChanged();
			_viewLogCommand?.RaiseCanExecuteChanged();
			_viewBunkeringDetailCommand?.RaiseCanExecuteChanged();
			_deleteBunkeringDetailCommand?.RaiseCanExecuteChanged();
			_cancelCommand?.RaiseCanExecuteChanged();
			_viewBunkeringDetailCommand?.RaiseCanExecuteChanged();
			_exportToExcelCommand?.RaiseCanExecuteChanged();
			CanExcuteRefresh?.Invoke();
		}

		/// <summary>
		/// Cases are checked in order: no events while the sea passage EOSP is not completed blocks
		/// add. Required EOSP with events, not required EOSP, or a response whose IsEospRequired is
		/// null each allow it. Anything else, such as a null response or required EOSP with no
		/// events, blocks it. The result is then combined with the security permission.
		/// </summary>
		private bool CanAddBunkeringdetail()
		{
			var res = false;
			if (!_isEventListHasData && _portEventConditionResponse?.SeaPassageEospNotCompleted == true)
			{
				res = false;
			}
			else if (_portEventConditionResponse?.IsEospRequired == true && _isEventListHasData)
			{
				res = true;
			}
			else if (_portEventConditionResponse?.IsEospRequired == false)
			{
				res = true;
			}
			else if (_portEventConditionResponse != null && _portEventConditionResponse.IsEospRequired == null)
			{
				res = true;
			}
			return VMService.ModuleService.GetSecurityKey("VoyageReporting", "0DFF9FA6-6769-421B-9FD0-8E915A284623").Permission && res;
		}

		/// <summary>
		/// Opens the add view with edit rights and the current lock date and cut-off message; the
		/// new row comes back through the BunkerDetailCreated message.
		/// </summary>
		private void AddBunkeringDetail()
		{
			if (Parameter != null)
			{
				VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBunkeringDetailView(
					NavigationContext, new VoyageListParameter
					{
						VesselId = Parameter.VesselId,
						PosId = Parameter.PosId,
						VesselDetail = Parameter.VesselDetail,
						VoyageActivity = Parameter.VoyageActivity,
						PortDetails = Parameter.PortDetails,
						HeaderDates = Parameter.HeaderDates,
						CutOffMessage = CutOffDateMessage,
						ElectronicLogBookDate = ElectronicLockDate,
						CanEditView = true,
						CanEditGradeType = true
					});
			}
		}

		private bool CanEditBunkeringDetail()
		{
			return VMService.ModuleService.GetSecurityKey("VoyageReporting", "2D4C6C6B-47C4-4336-A8DC-321892BCAA37").Permission && SelectedBunkerDetail != null && !(SelectedBunkerDetail.PbnDeleted ?? false);
		}

		/// <summary>
		/// The row opens with CanEditView true only when its status is blank, submitted, pending or
		/// rejected, and the lock date is unset or falls before SupplyStarted. Example: a lock date
		/// one day before supply start allows editing; a lock date equal to supply start, an unset
		/// supply start while a lock date exists, or an approved status opens the row with
		/// CanEditView false. Both paths pass the row as SharedObject with IsEditMode set.
		/// </summary>
		private void EditBunkeringDetail()
		{
			if (CanEditBunkeringDetail())
			{
				if (SelectedBunkerDetail != null && (string.IsNullOrWhiteSpace(SelectedBunkerDetail.EalIdStatus) || SelectedBunkerDetail.EalIdStatus == EnumsHelper.GetKeyValue(EnvironmentalStatus.Submitted) || SelectedBunkerDetail.EalIdStatus == EnumsHelper.GetKeyValue(EnvironmentalStatus.Pending) || SelectedBunkerDetail.EalIdStatus == EnumsHelper.GetKeyValue(EnvironmentalStatus.Rejected)) && (ElectronicLockDate == null || (ElectronicLockDate != null && SelectedBunkerDetail.SupplyStarted != null && ElectronicLockDate < SelectedBunkerDetail.SupplyStarted)))
				{
					VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBunkeringDetailView(
						NavigationContext, new VoyageListParameter
						{
							SharedObject = SelectedBunkerDetail,
							VesselId = Parameter.VesselId,
							PosId = Parameter.PosId,
							VesselDetail = Parameter.VesselDetail,
							VoyageActivity = Parameter.VoyageActivity,
							PortDetails = Parameter.PortDetails,
							HeaderDates = Parameter.HeaderDates,
							ElectronicLogBookDate = ElectronicLockDate,
							CutOffMessage = CutOffDateMessage,
							CanEditView = true,
							CanEditGradeType = true,
							IsEditMode = true
						});
				}
				else if (SelectedBunkerDetail != null)
				{
					VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBunkeringDetailView(
						NavigationContext, new VoyageListParameter
						{
							SharedObject = SelectedBunkerDetail,
							VesselId = Parameter.VesselId,
							PosId = Parameter.PosId,
							VesselDetail = Parameter.VesselDetail,
							VoyageActivity = Parameter.VoyageActivity,
							PortDetails = Parameter.PortDetails,
							HeaderDates = Parameter.HeaderDates,
							ElectronicLogBookDate = ElectronicLockDate,
							CutOffMessage = CutOffDateMessage,
							CanEditView = false,
							CanEditGradeType = true,
							IsEditMode = true
						});
				}
			}
		}

		/// <summary>
		/// Deleted rows cannot be viewed; any other selected row can, with no permission check.
		/// </summary>
		private bool CanViewBunkeringDetail()
		{
			return SelectedBunkerDetail != null && !(SelectedBunkerDetail.PbnDeleted ?? false);
		}

		/// <summary>
		/// Unlike edit, the parameter sets none of the edit flags, so the view opens only for
		/// reading.
		/// </summary>
		private void ViewBunkeringDetail()
		{
			if (CanViewBunkeringDetail())
			{
				VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBunkeringDetailView(
					NavigationContext, new VoyageListParameter
					{
						SharedObject = SelectedBunkerDetail,
						VesselId = Parameter.VesselId,
						PosId = Parameter.PosId,
						VesselDetail = Parameter.VesselDetail,
						VoyageActivity = Parameter.VoyageActivity,
						PortDetails = Parameter.PortDetails,
						CutOffMessage = CutOffDateMessage,
						ElectronicLogBookDate = ElectronicLockDate,
						HeaderDates = Parameter.HeaderDates
					});
			}
		}


		/// <summary>
		/// Unsaved changes block submitting, because submission works on the stored record; the
		/// user must also confirm, and only an explicit Yes starts SubmitBunkerAsync.
		/// </summary>
		private void SubmitBunkeringDetail()
		{
			if (NavigationContext != null && NavigationContext.IsDirty)
			{
				VMService.DialogService.Alert("There is some unsaved data.Please, first save data before submit.");
				return;
			}

			VMService.DialogService.Confirm(
				"Please note , only Chief Engineer can edit Bunkering /Debunkering records in voyage once submitted for approval.\nSelect Yes to submit for approval.",
				obj =>
				{
					if (obj.HasValue && obj.Value)
					{
						var unawaited = SubmitBunkerAsync();
					}
				});
		}

		/// <summary>
		/// Sends the selected saved row to the submitted status. Its activity type picks the
		/// discharge type: the bunkering key gives Bunkering, and anything else gives DeBunkering.
		/// A successful result clears dirty state and reloads the rows before the success alert; a
		/// failure or cancellation leaves the tab as it is.
		/// </summary>
		private async Task SubmitBunkerAsync()
		{
			AddIsBusy();
			UpdateResponse<bool> response = null;
			ReleaseCurrentCancelationToken();
			CancellationToken token = GetCurrentCancellationToken();

			ChangeWasteDischargeStatusRequest request = new ChangeWasteDischargeStatusRequest
			{
				DischargeType = SelectedBunkerDetail.PlkIdBunkerActivtyType == EnumsHelper.GetKeyValue(BunkeringType.Bunkering) ? DischargeType.Bunkering : DischargeType.DeBunkering,
				Status = EnvironmentalStatus.Submitted,
				WasteId = SelectedBunkerDetail.PbnId
			};

			try
			{
				response = await VMService.DataService.VesselServiceCoreAPI.ChangeWasteDischargeStatus(request, token);
			}
			catch (OperationCanceledException) { } finally
			{
				RemoveIsBusy();
			}
			if (response != null && (response.Result))
			{
				CancelOrRefreshBunkerDetails();
				VMService.DialogService.AlertOnUI(MessageType.Success, "Selected event successfully sent for approval");
			}
		}

		/// <summary>
		/// Submit needs the environmental logbook, a saved row with an activity type, a status of
		/// pending or rejected, and a submitted right in the fetched action rights.
		/// </summary>
		private bool CanSubmitBunkeringDetail()
		{
			return IsEnvLogbookApplicable && SelectedBunkerDetail != null && !string.IsNullOrWhiteSpace(SelectedBunkerDetail.PbnId) && !string.IsNullOrWhiteSpace(SelectedBunkerDetail.PlkIdBunkerActivtyType) && !string.IsNullOrWhiteSpace(SelectedBunkerDetail.EalIdStatus) && (SelectedBunkerDetail.EalIdStatus == EnumsHelper.GetKeyValue(EnvironmentalStatus.Pending) || SelectedBunkerDetail.EalIdStatus == EnumsHelper.GetKeyValue(EnvironmentalStatus.Rejected)) && _availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(EnvironmentalStatus.Submitted));
		}

		private bool CanViewLog()
		{
			return SelectedBunkerDetail != null && !string.IsNullOrWhiteSpace(SelectedBunkerDetail.PbnId);
		}

		/// <summary>
		/// Opens the bunkering log of the selected saved row; CanViewLog ensures it has a PbnId.
		/// </summary>
		private void ViewLog()
		{
			VMService.ModuleNavigationService.VoyageReporting.NavigateToBunkeringLogsView(NavigationContext, new VoyageListParameter
			{
				VesselId = _vesselId,
				BunkeringId = SelectedBunkerDetail.PbnId
			});
		}

		/// <summary>
		/// When the environmental logbook applies, the fetched rights must include the deleted
		/// status; otherwise the security permission, an undeleted row and a set activity type are
		/// enough.
		/// </summary>
		private bool CanDeleteBunkeringDetail()
		{
			return VMService.ModuleService.GetSecurityKey("VoyageReporting", "5D95344D-E7A5-43C4-B365-627418504227").Permission && SelectedBunkerDetail != null && !(SelectedBunkerDetail.PbnDeleted ?? false) && !string.IsNullOrWhiteSpace(SelectedBunkerDetail.PlkIdBunkerActivtyType) && (IsEnvLogbookApplicable ? (_availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(EnvironmentalStatus.Deleted))) : true);
		}

		/// <summary>
		/// Approved and verified rows, and rows supplied on or before the lock date, are refused
		/// with an alert before the permission check. A row never saved, with no PbnId, is removed
		/// from the list directly. A saved row opens the delete reason view, whose answer comes
		/// back through the ID+"Delete" message into DeleteCompleted.
		/// </summary>
		private void DeleteBunkeringDetail()
		{
			if (SelectedBunkerDetail != null &&!string.IsNullOrWhiteSpace(SelectedBunkerDetail.EalIdStatus) && SelectedBunkerDetail.EalIdStatus == EnumsHelper.GetKeyValue(EnvironmentalStatus.Approved))
			{
				VMService.DialogService.Alert("You cannot delete this record as it is approved.");
				return;
			}

			if (SelectedBunkerDetail != null && !string.IsNullOrWhiteSpace(SelectedBunkerDetail.EalIdStatus) && SelectedBunkerDetail.EalIdStatus == EnumsHelper.GetKeyValue(EnvironmentalStatus.Verified))
			{
				VMService.DialogService.Alert("You cannot delete this record as it is verified.");
				return;
			}

			if (SelectedBunkerDetail != null && ElectronicLockDate != null && SelectedBunkerDetail.SupplyStarted != null && ElectronicLockDate >= SelectedBunkerDetail.SupplyStarted)
			{
				VMService.DialogService.Alert("You cannot delete this record as it's supply start date is less than or equal to elctronic logbook date.");
				return;
			}
			if (CanDeleteBunkeringDetail())
			{
				if (string.IsNullOrWhiteSpace(SelectedBunkerDetail.PbnId))
				{
					BunkeringDetails.Remove(SelectedBunkerDetail);
					UpdateItemsCount();
				}
				else
				{
					VMService.ModuleNavigationService.VoyageReporting.NavigateToBunkeringDeleteReasonView(NavigationContext, new VoyageListParameter
					{
						ParentId = ID
					});
				}
			}
		}


		/// <summary>
		/// Save and cancel are both enabled only while the navigation context holds unsaved
		/// changes.
		/// </summary>
		private bool CanSaveBunkerEventDetail()
		{
			return NavigationContext != null && NavigationContext.IsDirty;
		}

		/// <summary>
		/// Loads the lock date and then the rows, so the lock date is already set when edit and
		/// delete checks run on the new rows. An existing collection is cleaned and emptied rather
		/// than replaced, so bindings keep the same instance. Rows are shown newest first by
		/// SupplyStarted. A cancelled call leaves the list empty.
		/// </summary>
		private async Task SetBunkerDetailsAsync(string posId, CancellationToken token)
		{
			List<EvraTo.Contracts.DtoClasses.BunkerDetail> response = null;
			AddIsBusy();
			try
			{
				await GetElectronicLogbookLockDate(_vesselId, token);

                response = await VMService.DataService.VesselServiceCoreAPI.GetBunkerDetails(posId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			if (BunkeringDetails == null)
			{
				BunkeringDetails = new SpecialisedObservableCollection<BunkerDetailViewModel>(NavigationContext);
			}
			else
			{
				BunkeringDetails.CleanupItems();
				BunkeringDetails.ClearOnUI();
				BunkeringDetails.ClearIsDirty();
			}

			if (response != null && response.Any())
			{
				BunkeringDetails.AddRange(response.OrderByDescending(y => y.SupplyStarted)
					.Select(obj => new BunkerDetailViewModel(obj, NavigationContext)));
			}
			// The bunker requirement check runs only on reloads after the first one, and it is not
			// awaited.
			if (IsEventAlert == true && !_isInitialLoad)
			{
				var eventAlertTask = GetEventError(posId, token);
			}
			if (!string.IsNullOrWhiteSpace(BunkerId) && BunkeringDetails != null && BunkeringDetails.Any(x => x.PbnId == BunkerId))
			{
				SelectedBunkerDetail = BunkeringDetails.FirstOrDefault(x => x.PbnId == BunkerId);
			}

            // Each row gets its attachment collection before the count and commands are updated;
            // clearing _isInitialLoad here is what lets later tab selections reload.
            InitilizeBunkeringDocItem();
            UpdateItemsCount();
			_isInitialLoad = false;
			RaiseCommandChanges();
			// When the caller reports a missing LCV, the edit view opens at once for the row
			// picked through BunkerId, if there is one.
			if(Parameter!= null && Parameter.IsBunkeringLCVMissing)
			{
				EditBunkeringDetail();
			}
		}

		private void InitilizeBunkeringDocItem()
		{
			if (BunkeringDetails != null)
			{
				foreach (BunkerDetailViewModel item in BunkeringDetails)
				{
					item.Items = new DocumentDetailCollectionViewModel(NavigationContext, GetBunkerDocAttachmentParameter(item));
					item.Items.Refresh();
					item.Items.AttachmentCount = item.Items.Count(x => !(x.IsDeleted));
				}
			}
		}

		/// <summary>
		/// Rows that are both unsaved and deleted are left out: a row is sent when it has a PbnId
		/// or is not deleted. If no row qualifies, only the position attachments are uploaded.
		/// </summary>
		private void SaveBunkerDetails()
		{
			if (BunkeringDetails != null && BunkeringDetails.Any(obj => !string.IsNullOrWhiteSpace(obj.PbnId) || !obj.PbnDeleted.GetValueOrDefault()))
			{
				var unawaited = SaveBunkerDetailAsync(BunkeringDetails.Where(obj => !string.IsNullOrWhiteSpace(obj.PbnId) || !obj.PbnDeleted.GetValueOrDefault()).Select(obj => obj.Entity).ToList());
			}
			else
			{
				var unawaited = UploadAttachments(Parameter.PosId);
			}
		}


		/// <summary>
		/// Saves the rows and, on success, finishes the follow-up steps in order. Rows without a
		/// status get pending when the environmental logbook applies. A FAOP whose technical
		/// verification is ready or completed is set back to pending verification. New rows take
		/// their PbnId from the response, matched by UniqueIdentifier, before each row's
		/// attachments are uploaded under that id. The rows are reloaded only after that, because
		/// reloading empties the collection. A failed save shows an error and clears only the
		/// attachment dirty flags.
		/// </summary>
		private async Task SaveBunkerDetailAsync(List<BunkerDetail> entity)
		{
			AddIsBusy();
			UpdateResponse<List<BunkerDetail>> result;
			try
			{
				if (entity != null && entity.Any())
				{
					entity.ForEach(x =>
					{
						if (IsEnvLogbookApplicable && string.IsNullOrWhiteSpace(x.EalIdStatus))
						{
							x.EalIdStatus = EnumsHelper.GetKeyValue(EnvironmentalStatus.Pending);
						}
					});
				}

				ReleaseCurrentCancelationToken();
				var curToken = CreateCurrentCancelationToken();
				result = await VMService.DataService.VesselServiceCoreAPI.SaveBunkerDetail(entity, true, curToken);

				if (result != null && result.OperationSuccess)
				{
					if (!string.IsNullOrWhiteSpace(_faopId) && !string.IsNullOrWhiteSpace(_faopVerificationStatus) && (_faopVerificationStatus == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.TechnicalVerificationReadyFOP) || _faopVerificationStatus == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.TechnicalVerificationCompletedFOP)))
					{
						await SaveSubmitToVerifierAsync();
					}


                    VMService.DialogService.AlertOnUI(MessageType.Success, "Bunker details saved successfully");
					Messenger.Default.Send<string>(null, "PortCallBunkerDetailCreatedOrUpdated");

					foreach (var item in BunkeringDetails)
					{
						if (item != null && result.Result.Any(x => x.UniqueIdentifier.Equals(item.UniqueIdentifier)))
						{
							if (string.IsNullOrWhiteSpace(item.PbnId))
							{
								item.PbnId = result.Result.FirstOrDefault(x => x.UniqueIdentifier.Equals(item.UniqueIdentifier)).PbnId;
							}

							if (item.Items != null && item.Items.Any() && !string.IsNullOrWhiteSpace(item.PbnId))
							{
								// Attachments already stored, with a DatId, and now marked deleted
								// are flagged dirty before the upload call.
								item.Items.Where(x => !string.IsNullOrWhiteSpace(x.DatId) && x.IsDeleted).ForEach(x => x.AddIsDirty());
								await item.Items.GetModuleDetailForAttachment();
								await item.Items.UploadAttachments(item.VesId, item.PbnId, DocumentCategory.BunkerDetail);
							}
						}
					}

					CancelOrRefreshBunkerDetails();
					var unawaited = UploadAttachments(Parameter.PosId);
				}
				else if (result != null && !result.OperationSuccess)
				{
					VMService.DialogService.AlertOnUI(MessageType.Error, "Bunker details save failed");
					ClearDirtyItems();
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			// This message and the BunkerId reset run after every attempt, whether it succeeded,
			// failed or was cancelled.
			Messenger.Default.Send("bunker event.", "PortCargoOrBunkerEvent");
			BunkerId = null;
		}

		/// <summary>
		/// Uploads the position level attachments under the given position id and then clears their
		/// dirty flags; a blank id skips the upload but still clears the flags.
		/// </summary>
		private async Task UploadAttachments(string positionId)
		{
			AddIsBusy();
			try
			{
				if (!string.IsNullOrWhiteSpace(positionId))
				{
					Items.Parameters.SourceId = positionId;
					await Items.UploadAttachments(Parameter.VesselId, positionId, DocumentCategory.PortDetailsActivity);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			ClearDirtyItems();
		}

		private void ClearDirtyItems()
		{
			if (Items != null && Items.Any())
			{
				Items.ToList().ForEach(item => item.ClearIsDirty());
			}
		}

		/// <summary>
		/// Adds a row returned by the add view as a fresh copy bound to this tab's context. The
		/// copy gets pending status when the environmental logbook applies and a new GUID as
		/// UniqueIdentifier, which SaveBunkerDetailAsync later matches against the save response.
		/// The tab and collection are marked dirty so save and cancel become available, and the new
		/// row is selected.
		/// </summary>
		private void OnBunkerDetailCreated(BunkerDetailViewModel bunkerDetail)
		{
			if (BunkeringDetails != null && bunkerDetail != null)
			{
				CheckForBunkerEvent = true;
				AddIsDirty();
				var copy = new BunkerDetailViewModel(bunkerDetail.Entity, NavigationContext);
				if (IsEnvLogbookApplicable)
				{
					copy.EalIdStatus = EnumsHelper.GetKeyValue(EnvironmentalStatus.Pending);
				}

                // Attachments are copied into a collection owned by this tab; an empty or missing
                // list leaves the row with none.
                copy.Items = bunkerDetail.Items != null ? GetActionAttachmentList((bunkerDetail.Items.ToList()), bunkerDetail.PbnId) : null;
                copy.UniqueIdentifier = Guid.NewGuid();
                if (copy.Items != null)
                {
                    copy.Items.AttachmentCount = copy.Items.Count(x => !(x.IsDeleted));
                }
                BunkeringDetails.Add(copy);
				BunkeringDetails.AddIsDirty();
				SelectedBunkerDetail = copy;
				UpdateItemsCount();
				RaiseCommandChanges();
			}
		}

		/// <summary>
		/// Rebuilds each attachment as a new document view model with bunkering detail parameters
		/// and the tab's vessel id, keeping its file path and ids. Returns null when there is
		/// nothing to copy, so callers test for null before setting AttachmentCount.
		/// </summary>
		private DocumentDetailCollectionViewModel GetActionAttachmentList(List<DocumentDetailViewModel> documentDetailViewModels, string PbnId)
		{
			if (documentDetailViewModels != null && documentDetailViewModels.Any())
			{
				var ActionAttachmentList = new DocumentDetailCollectionViewModel(NavigationContext,
					new AttachmentParameters { SourceId = PbnId, VesselId = _vesselId, DocumentSubModule = SubModule.BunkeringDetail, Category = DocumentCategory.BunkerDetail , EtxId = "GLAS00000233" });
                documentDetailViewModels.ForEach(x => {
                    var attachment = new DocumentDetailViewModel(new DocumentDetail()
                    {
                        EttId = x.EttId,
                        DatId = x.DatId,
                        VesId = x.VesId,
                        SsmId = x.SsmId,
                        DctId = x.DctId,
                        SourceId = x.SourceId,
                        FilePath = x.FilePath,
                        UniqueIdentifier = x.UniqueIdentifier,
                        CloudDocumentStatus = x.CloudDocumentStatus,
                        Title = x.Title,
                        Description = x.Description,
                        CreatedOn = x.CreatedOn,
                        CategoryName = x.CategoryName,
                        WebAddress = x.WebAddress,
                        DocumentType = x.DocumentType,
                        IsDeleted = x.IsDeleted,
                        RequiredToSync = x.RequiredToSync,
                        CanRequestDocument = x.CanRequestDocument,
                        CloudFileName = x.CloudFileName,
                        DmfId = x.DmfId,
                        EtxId = x.EtxId,
                        IsNewDocument = x.IsNewDocument,
                        Originator = x.Originator,
                        ReplicateToVessel = x.ReplicateToVessel,
                        ThbId = x.ThbId

                    }, NavigationContext, new AttachmentParameters { SourceId = x.SourceId, VesselId = _vesselId, DocumentSubModule = SubModule.BunkeringDetail, Category = DocumentCategory.BunkerDetail, EtxId = "GLAS00000233" });
                    attachment.SetFileName(x.FilePath);
                    ActionAttachmentList.Add(attachment);
                });
                if (ActionAttachmentList != null && ActionAttachmentList.Any())
					return ActionAttachmentList;
			}
			return null;
		}

		/// <summary>
		/// Replaces the row whose ID equals the message's UniqueId with a fresh copy at the same
		/// index, so the row keeps its place in the list. An unknown id changes nothing. The old
		/// row is cleaned up before removal, and a blank status becomes pending when the
		/// environmental logbook applies.
		/// </summary>
		private void OnBunkerDetailUpdated(SharedData<BunkerDetailViewModel> bunkerDetail)
		{
			if (BunkeringDetails != null && bunkerDetail != null)
			{
				var old = BunkeringDetails.FirstOrDefault(obj => obj.ID == bunkerDetail.UniqueId);
				if (old != null)
				{
					int index = BunkeringDetails.IndexOf(old);
					old.Cleanup();
					BunkeringDetails.Remove(old);

					BunkerDetailViewModel copy = new BunkerDetailViewModel(bunkerDetail.Data.Entity, NavigationContext);
					if (IsEnvLogbookApplicable && string.IsNullOrWhiteSpace(copy.EalIdStatus))
					{
						copy.EalIdStatus = EnumsHelper.GetKeyValue(EnvironmentalStatus.Pending);
					}

					copy.Items = bunkerDetail.Data.Items != null && bunkerDetail.Data.Items.Any() ? (GetActionAttachmentList(bunkerDetail.Data.Items.ToList(), bunkerDetail.Data.PbnId)) : null;
                    if (copy.Items != null)
                    {
                        copy.Items.AttachmentCount = copy.Items.Count(x => !(x.IsDeleted));
                    }
					BunkeringDetails.Insert(index, copy);
					BunkeringDetails.AddIsDirty();
					SelectedBunkerDetail = copy;
					UpdateItemsCount();
					RaiseCommandChanges();
				}
			}
		}

		/// <summary>
		/// Attachment parameters for one saved row, keyed by its PbnId and vessel id; used when
		/// rows are loaded from the service.
		/// </summary>
		private static AttachmentParameters GetBunkerDocAttachmentParameter(BunkerDetailViewModel oldItem)
		{
			return new AttachmentParameters
			{
				SourceId = oldItem.PbnId,
				VesselId = oldItem.VesId,
				DocumentSubModule = SubModule.BunkeringDetail,
				Category = DocumentCategory.BunkerDetail,
				EtxId = "GLAS00000233"
            };
		}

		/// <summary>
		/// Counts rows for the current mode. Example: five rows with two soft-deleted give 3 while
		/// IsActivated is true and 2 while it is false; a null row flag counts as not deleted, and
		/// a null collection gives 0.
		/// </summary>
		private void UpdateItemsCount()
		{
			if (BunkeringDetails != null && IsActivated)
			{
				ItemsCount = BunkeringDetails.Count(x => !(x.PbnDeleted ?? false));
			}
			else if (BunkeringDetails != null && !IsActivated)
			{
				ItemsCount = BunkeringDetails.Count(x => (x.PbnDeleted ?? false));
			}
			else
			{
				ItemsCount = 0;
			}
		}

		private bool CanCancelBunkerEventDetail()
		{
			return NavigationContext != null && NavigationContext.IsDirty;
		}

		/// <summary>
		/// Used both by Cancel and after a successful save or submit. It drops every dirty flag,
		/// clears the selection, asks listeners to update header dates, and reloads only the rows
		/// and the FAOP and EOSP ROB data on a new token, not the vessel header or the event list.
		/// </summary>
		private void CancelOrRefreshBunkerDetails()
		{
			ClearAllIsDirty();
			SelectedBunkerDetail = null;
			RaiseCommandChanges();
			Messenger.Default.Send<string>(null, "PortCallActivityUpdateHeaderDates");
			ReleaseCurrentCancelationToken();
			var curToken = CreateCurrentCancelationToken();
			IsActivated = true;
			var tasks = Task.WhenAll(
                SetBunkerDetailsAsync(Parameter.PosId, curToken),
                GetFAOPEOSPDetailsForPOS(curToken)
                );
		}

		/// <summary>
		/// Row flags are cleared before the collection's flag and the tab's own flag, so nothing
		/// remains dirty afterwards.
		/// </summary>
		private void ClearAllIsDirty()
		{
			if (BunkeringDetails != null)
			{
				BunkeringDetails.ToList().ForEach(obj => obj.ClearIsDirty());
				BunkeringDetails.ClearIsDirty();
			}
			ClearIsDirty();
		}

		/// <summary>
		/// Export needs the grid passed as command parameter and at least one listed row.
		/// </summary>
		private bool CanExportToExcel(RadGridView gridView)
		{
			return gridView != null && BunkeringDetails != null && BunkeringDetails.Any();
		}

		/// <summary>
		/// Exports the grid in the grid's language culture, restoring the thread culture
		/// afterwards. The file name holds the short date and the hour, minute and second of the
		/// export, and the filter uses the provider's first supported extension. Cancelling the
		/// dialog clears FileName, which is what skips the success alert and the Process.Start call
		/// that opens the saved file.
		/// </summary>
		private void ExportToExcel(RadGridView gridView)
		{
			SetCulture(gridView);
			IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
			System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog
			{
				FileName = string.Format("BunkeringDetails_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
				Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First())
			};

			if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
			{
				using (var output = saveFileDialog.OpenFile())
				{
					Workbook workbook = CreateWorkbook(gridView);
					formatProvider.Export(workbook, output);
				}
			}
			else
			{
				saveFileDialog.FileName = string.Empty;
			}

			RestoreCulture();

			if (saveFileDialog != null && !string.IsNullOrEmpty(saveFileDialog.FileName))
			{
				VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
				Process.Start(saveFileDialog.FileName);
			}
		}

		/// <summary>
		/// Switches the thread culture only when the grid respects its language and that culture
		/// differs by name from the current one, so RestoreCulture has work only after a real
		/// switch.
		/// </summary>
		private void SetCulture(RadGridView dataGrid)
		{
			if (dataGrid.IsLocalizationLanguageRespected)
			{
				CultureInfo cultureToUse = dataGrid.Language.GetSpecificCulture();

				if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureToUse.Name, StringComparison.OrdinalIgnoreCase))
				{
					_cultureToRestore = Thread.CurrentThread.CurrentCulture;
					Thread.CurrentThread.CurrentCulture = cultureToUse;
				}
			}
		}

		private void RestoreCulture()
		{
			if (_cultureToRestore != null)
			{
				Thread.CurrentThread.CurrentCulture = _cultureToRestore;
				_cultureToRestore = null;
			}
		}


		/// <summary>
		/// Sheet layout: an image header sized to the bound column count, then vessel details from
		/// row index 4, one blank row, the column headers if the grid shows them, then the data
		/// rows. Columns follow their on-screen DisplayIndex order, and undo history is turned off
		/// while the sheet is built. With three vessel detail entries, those fill rows 4 to 6, the
		/// header row is 8 and data starts at 9.
		/// </summary>
		private Workbook CreateWorkbook(RadGridView grid)
		{
			Workbook workbook = new Workbook();
			Worksheet worksheet = workbook.Worksheets.Add();
			workbook.History.IsEnabled = false;

			IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

			worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);

			worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, 0, columns);
			worksheet = SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

			int currentRow = 4;
			ushort extraHeaderDetailCellCount = 1;

			AddExtraHeaderDetail(worksheet, ref currentRow, 0, extraHeaderDetailCellCount, 4, GetVesselHeaderDetail());

			currentRow += 1;

			if (grid.ShowColumnHeaders)
			{
				AddHeaderRow(workbook, worksheet, ref currentRow, 0, columns);
			}

			AddDataRows(workbook, worksheet, ref currentRow, 0, grid.Items, columns);


			return workbook;
		}

		/// <summary>
		/// Converts points to pixels at 0.75 points per pixel: 30.75 gives 41 and 10 gives about
		/// 13.33.
		/// </summary>
		private double PointToPixelConverter(double point)
		{
			return point / 0.75;
		}

		/// <summary>
		/// Writes one header cell per column and moves startRowIndex one row down. Header text
		/// comes from a TextBlock header, from the first TextBlock inside another element header,
		/// or else from the header's ToString. The shared style is created only if the workbook
		/// lacks it, then restyled.
		/// </summary>
		private void AddHeaderRow(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int headerColumnStartIndex, IList<GridViewBoundColumnBase> columns)
		{
			worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

			CellStyle gridHeaderRowStyle;

			if (!workbook.Styles.Contains("GridHeaderRowStyle"))
			{
				gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
			}
			else
			{
				gridHeaderRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
			}

			gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

			for (int j = 0; j < columns.Count; j++)
			{
				if (columns[j].Header is System.Windows.Controls.TextBlock)
				{
					worksheet.Cells[startRowIndex, headerColumnStartIndex + j].SetValue((columns[j].Header as System.Windows.Controls.TextBlock).Text);
				}
				else if (columns[j].Header is System.Windows.FrameworkElement && (columns[j].Header as System.Windows.FrameworkElement).FindChildByType<System.Windows.Controls.TextBlock>() != null)
				{
					worksheet.Cells[startRowIndex, headerColumnStartIndex + j].SetValue((columns[j].Header as System.Windows.FrameworkElement).FindChildByType<System.Windows.Controls.TextBlock>().Text);
				}
				else
				{
					worksheet.Cells[startRowIndex, headerColumnStartIndex + j].SetValue(columns[j].Header.ToString());
				}

				worksheet.Cells[startRowIndex, headerColumnStartIndex + j].SetStyleName("GridHeaderRowStyle");
			}

			startRowIndex++;
		}

		/// <summary>
		/// Writes one row per header entry: a bold label merged over lableCellCount cells from the
		/// row's start cell, then the value merged over the cells after it up to valueColumnCount
		/// columns from the start. With the values CreateWorkbook passes (start column 0, one label
		/// cell, end column 4), valueColumnCount is 3, so each label takes column 0 and its value
		/// columns 1 to 3. startRowIndex moves one row per entry, and a label count below 1 is
		/// raised to 1.
		/// </summary>
		private void AddExtraHeaderDetail(Worksheet worksheet, ref int startRowIndex, int startColumnIndex, ushort lableCellCount, int endColumnNumber, Dictionary<string, string> headerDetails)
		{
			if (lableCellCount < 1)
			{
				lableCellCount = 1;
			}

			if (headerDetails != null && headerDetails.Any())
			{
				CellIndex startIndex = new CellIndex(startRowIndex, startColumnIndex);
				CellIndex fromIndex = null;
				CellIndex toIndex = null;
				string value = null;
				int valueColumnCount = endColumnNumber - startColumnIndex - 1;
				bool isBoldFont = false;
				// The lambda reads fromIndex, toIndex, value and isBoldFont when it runs, so each
				// pair of assignments must come just before its call.
				Action action = () =>
				{
					SetCellsProperty(worksheet.Cells[fromIndex, toIndex], value, isBoldFont);
				};

				ushort count = (ushort)0;

				foreach (var extraItemDetail in headerDetails)
				{
					value = extraItemDetail.Key;
					isBoldFont = true;
					fromIndex = startIndex.MoveDown(count);
					toIndex = startIndex.MoveDown(count).MoveLeft((ushort)(lableCellCount - 1));
					action();
					value = extraItemDetail.Value;
					isBoldFont = false;
					fromIndex = startIndex.MoveDown(count).MoveLeft(lableCellCount);
					toIndex = startIndex.MoveDown(count).MoveLeft((ushort)valueColumnCount);
					action();
					count++;
					startRowIndex++;
				}
			}
		}

		/// <summary>
		/// Merges the range before writing, so the value covers the whole merged area; the default
		/// size of 10 points becomes about 13.33 pixels.
		/// </summary>
		private void SetCellsProperty(CellSelection cell, string value, bool isBold, double fontSize = 10)
		{
			if (cell != null)
			{
				cell.Merge();
				cell.SetIsBold(isBold);
				cell.SetFontSize(PointToPixelConverter(fontSize));
				cell.SetValue(value);
				cell.SetVerticalAlignment(RadVerticalAlignment.Center);
				cell.SetHorizontalAlignment(RadHorizontalAlignment.Left);
			}
		}

		/// <summary>
		/// Keys are the label texts of the export header; values are null until the vessel header
		/// has loaded.
		/// </summary>
		private Dictionary<string, string> GetVesselHeaderDetail()
		{
			Dictionary<string, string> headerDetails = new Dictionary<string, string>();
			headerDetails["Vessel Name"] = _vesselHeaderDetails?.VesselDetail?.Name;
			headerDetails["Vessel Type"] = _vesselHeaderDetails?.VesselDetail?.Type;
			headerDetails["IMO"] = _vesselHeaderDetails?.VesselDetail?.Imo;
			return headerDetails;
		}

		/// <summary>
		/// Writes one row per grid item, starting at startRowIndex, and skips items that do not
		/// match the current mode. An item is written when it is not a BunkerDetailViewModel, or
		/// when IsActivated is true and it is not deleted, or when IsActivated is false and it is
		/// deleted. Dates use the pattern "dd MMM yyyy HH:mm", null values become empty text, and
		/// every row is about 26.67 pixels high. The data style is added here, so this runs once
		/// per workbook.
		/// </summary>
		private void AddDataRows(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
		{
			CellStyle gridDataRowStyle =
				workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
			gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);
			int currentRow = startRowIndex - 1;
			for (int i = 0; i < items.Count; i++)
			{
				var item = items[i] as BunkerDetailViewModel;

				if (item == null || !(IsActivated && Convert.ToBoolean(item.PbnDeleted) || !IsActivated && !Convert.ToBoolean(item.PbnDeleted)))
				{
					currentRow++;
					worksheet.Rows[currentRow].SetHeight(new RowHeight(PointToPixelConverter(EllipseSizeViewGeometry), true));
					for (int j = 0; j < columns.Count; j++)
					{
						object obj = columns[j].GetValueForItem(items[i]);
						int currentCol = startColumnIndex + j;
						if (obj != null && obj is DateTime?)
						{
							var dateTime = obj as DateTime?;
							if (dateTime.HasValue)
							{
								worksheet.Cells[currentRow, currentCol].SetValue(dateTime.Value.ToString("dd MMM yyyy HH:mm"));
							}
						}
						else
						{
							worksheet.Cells[currentRow, currentCol].SetValue(obj?.ToString() ?? string.Empty);
						}

						worksheet.Cells[currentRow, currentCol].SetStyleName("GridDataRowStyle");
					}
				}
			}
		}


		/// <summary>
		/// The header view model is created once and reused; each call points it at the current
		/// vessel id and refreshes it.
		/// </summary>
		private async Task GetVesselHeaderDetails()
		{
			if (_vesselHeaderDetails == null)
			{
				_vesselHeaderDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
			}
			_vesselHeaderDetails.VesselId = _vesselId;
			AddIsBusy();
			await _vesselHeaderDetails.RefreshDetail();
			RemoveIsBusy();
		}

		/// <summary>
		/// Stores the FAOP id and verification status that SaveBunkerDetailAsync reads after a
		/// successful save.
		/// </summary>
		public void UpdateFaopDetails(string faopId, string plkIdEventVerificationStatus)
		{
			_faopId = faopId;
			_faopVerificationStatus = plkIdEventVerificationStatus;
		}

		/// <summary>
		/// Sets the stored FAOP back to pending technical verification on the current token; a
		/// cancelled call leaves response false and shows the failure alert.
		/// </summary>
		private async Task SaveSubmitToVerifierAsync()
		{
			AddIsBusy();
			bool response = false;

			EventVerificationStatusRequest request = new EventVerificationStatusRequest
			{
				VesId = _vesselId,
				PsfIds = new List<string>() { _faopId },
				PlkIdVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.TechnicalVerificationPending)
			};

			try
			{
				var curToken = GetCurrentCancellationToken();
				response = await VMService.DataService.VesselServiceCoreAPI.SaveEventVerificationStatus(request, curToken);
			}
			catch (OperationCanceledException) { } finally
			{
				RemoveIsBusy();
			}

			if (response)
			{
				VMService.DialogService.AlertOnUI(MessageType.Success, "FAOP status updated successfully.");
			}
			else
			{
				VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update FAOP status.");
			}
		}

		/// <summary>
		/// Clears the context's dirty flag, switches to the active rows and selects this tab before
		/// adding the row through the same path as the creation message. A non-null object that is
		/// not a BunkerDetailViewModel becomes null, which OnBunkerDetailCreated ignores.
		/// </summary>
		public void OnBunkeringEventAdded(object obj)
		{
			if (obj != null)
			{
				if (NavigationContext != null && NavigationContext.IsDirty)
				{
					NavigationContext.ClearIsDirty();
				}

				IsActivated = true;
				IsSelected = true;
				var data = obj as BunkerDetailViewModel;
				OnBunkerDetailCreated(data);
			}
		}

		/// <summary>
		/// Unregisters the three messenger handlers with the same tokens used to register them,
		/// cleans up the header, the rows and the position attachments, detaches the attachment
		/// event and drops the command and header references before the base cleanup.
		/// </summary>
		public override void Cleanup()
		{
			Messenger.Default.Unregister<BunkerDetailViewModel>(this, "BunkerDetailCreated",
				OnBunkerDetailCreated);
			Messenger.Default.Unregister<SharedData<BunkerDetailViewModel>>(this, "BunkerDetailUpdated",
				OnBunkerDetailUpdated);
			Messenger.Default.Unregister<string>(this, ID + "Delete", DeleteCompleted);

			if (HeaderDetailViewModel != null)
			{
				HeaderDetailViewModel.Cleanup();
				HeaderDetailViewModel = null;
			}

			if (BunkeringDetails != null)
			{
				BunkeringDetails.Cleanup();
				BunkeringDetails = null;
			}
			if (_items != null)
			{
				ClearDirtyItems();
				_items.OnDocumentCollectionChanged -= RaiseCommandChanges;
				_items.Cleanup();
				_items = null;
			}
			_addBunkeringDetailCommand = null;
			_editBunkeringDetailCommand = null;
			_deleteBunkeringDetailCommand = null;
			_viewBunkeringDetailCommand = null;
			_saveCommand = null;
			_exportToExcelCommand = null;
			_vesselHeaderDetails = null;

			base.Cleanup();
		}
	}
}
