/*
 * Drives the add, edit and view screen for one port call event, with its fuel ROB tanks, engine
 * running hours and comments reached through bookmark sections. RefreshAsync reads the
 * VoyageListParameter and loads the vessel header, lookups, the ROB summary or the previous EOSP.
 * It then builds PortEventDetails from a saved record (edit) or as a new event (add) and fills
 * RobGradeFuels and RunningHours from whichever source applies. SaveEosp folds the tank and
 * running-hour rows back into the entity and may route through a missing-events confirmation. It
 * then either sends the entity to a parent screen by message (NRS mode) or saves it, and
 * PortEventDetailsSaveExecuted closes the screen. The fields _parameter, _portRobDetailSummary and
 * the current cancellation token are shared across these async steps, so saving depends on state
 * that RefreshAsync sets up.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.Formatting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using System.Xml.Serialization;
using System.IO;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using ExtensionMethods = Microsoft.Practices.ObjectBuilder2.EnumerableExtensions;
using System.Configuration;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
	public class AddEditPortEOSPBookmarksViewModel : BaseNavigationViewModel
	{
		#region Variables

		/// <summary>
		/// Vessel attribute lookup loaded by GetRequiredEvents; GetRequiredEventList reads the XML
		/// setting of its first entry to decide which events must already exist. Null or empty
		/// means no missing-event check is made.
		/// </summary>
		private List<VesAttributeLookupDetailResponse> vesAttribute;

		/// <summary>
		/// Entity captured from PortEventDetails after a successful save; GetSaveEOSPDetails copies
		/// its date and drafts into the previous noon report.
		/// </summary>
		private PortEventDetails _portCall;

		/// <summary>
		/// True only while RefreshAsync runs; SaveEosp checks it so that an open-time validation in
		/// NRS mode neither sends the entity to the parent nor closes the screen.
		/// </summary>
		private bool _isInitialised;

		private bool _isExpanded = true;

		/// <summary>
		/// Result of CheckLatestPortCallEventAsync; its EventDate becomes the FAOP validation date
		/// and switches on the latest-port-call message. When null, the date is null and the
		/// message empty.
		/// </summary>
		private LatestPortCallEventResponse _latestPortCall;

		/// <summary>
		/// Header copy kept by SetHeaderDetailsAsync; InitForEditModeAsync refreshes FAOP and
		/// noon-report inputs on a loaded event only when this is set.
		/// </summary>
		private PortCallHeaderDetail _portCallHeaderDetailForEdit;

		/// <summary>
		/// Previous running hours and fuel breakdown for the event, first taken from the parameter
		/// and then replaced by a fresh object in SetROBSummaryForFaopPortEventAsync.
		/// CreateNewPortEventDetails builds nothing while this is null.
		/// </summary>
		private PortEventROBSummary _portRobDetailSummary;

		/// <summary>
		/// Navigation parameter stored by RefreshAsync; nearly every step reads its ids (VesselId,
		/// PosId, PsfId, PpfId) and mode flags.
		/// </summary>
		private VoyageListParameter _parameter;

		/// <summary>
		/// FAOP validation result, loaded only for the AddFAOP event type; SaveEosp passes it to
		/// the confirmation screen.
		/// </summary>
		private FaopValidationCheck _faopValidationCheck;

		/// <summary>
		/// ECDIS waypoints uploaded by SaveEospAsync when not null; RefreshAsync resets them to
		/// null.
		/// </summary>
		private List<EcdisWaypoint> _ecdisWaypoints;

		/// <summary>
		/// Speed handed to the ECDIS parser: the charterer's loaded speed when positive, otherwise
		/// _globalDefaultVesselSpeed.
		/// </summary>
		private double _charterSpeed;

		/// <summary>
		/// Fallback speed from the GlobalDefaultVesselSpeed app setting, or 10 when that setting is
		/// missing or not a number.
		/// </summary>
		private double _globalDefaultVesselSpeed;

		/// <summary>
		/// Fuel type lookup; rows built from a breakdown take their FuelType text from the entry
		/// whose Identifier equals the row's RobTypeId.
		/// </summary>
		private List<Lookup> _fuelTypes;

		private List<Lookup> _consumptionCategoryAttributes;

		/// <summary>
		/// Previous EOSP when it was recorded as a port event rather than a sea passage; a fallback
		/// source of fuel rows for a new EOSP.
		/// </summary>
		private PortEventDetails _currentPositionEospDetails;

		private NoonReportDetails _seaPassageEospDetails;

		private bool _canEditRobs;

		private bool _editROBVisible;

		private List<Lookup> _securityList;

		private bool _canEditView;

		private SpecialisedObservableCollection<BookmarkItem> _bookmarkItems;

		private PortActivityDetailsViewModel _portDetails;

		private VesselHeaderDetailViewModel _vesselHeaderDetail;

		private PortEventDetailsViewModel _portEventDetails;

		private RunningHourDetailsViewModel _runningHours;

		private PortCallHeaderDetailViewModel _headerDates;

		private bool _isCIICorrectionCheckedYes;

		private bool _isCIICorrectionCheckedNo;

		private string _saveButtonContent;

		private PortCallFuelTankEditableCollectionViewModel _robGradeFuels;

		private bool _isVisibleVesselInICeCondtion;

		private SpecialisedObservableCollection<Lookup> _vesselInIceConditionList;

		#endregion

		#region Properties

		/// <summary>
		/// Noon report of the sea passage that holds the previous EOSP. A new EOSP takes its date,
		/// drafts, running hours and fuel rows from it, and saving an EOSP with ROB editing on
		/// writes the edited values back into it.
		/// </summary>
		public NoonReportDetails SeaPassageEospDetails
		{
			get => _seaPassageEospDetails;
			set => Set(() => SeaPassageEospDetails, ref _seaPassageEospDetails, value);
		}

		/// <summary>
		/// Whether tank rows and running hours are editable; it follows CanEditView, except that
		/// for an EOSP it stays false until EditROB runs.
		/// </summary>
		public bool CanEditRobs
		{
			get => _canEditRobs;
			set => Set(() => CanEditRobs, ref _canEditRobs, value);
		}

		/// <summary>
		/// Set to CanEditView for EOSP events only; it shows the Edit ROB button and on its own
		/// enables the Save command.
		/// </summary>
		public bool EditROBVisible
		{
			get => _editROBVisible;
			set => Set(() => EditROBVisible, ref _editROBVisible, value);
		}

		/// <summary>
		/// Security level options; a new event defaults to the first entry.
		/// </summary>
		public List<Lookup> SecurityList
		{
			get => _securityList;
			set => Set(() => SecurityList, ref _securityList, value);
		}

		/// <summary>
		/// Screen-level edit permission copied from the parameter; ROB editing, header reloading
		/// and read-only fuel rows follow it.
		/// </summary>
		public bool CanEditView
		{
			get => _canEditView;
			set => Set(() => CanEditView, ref _canEditView, value);
		}

		/// <summary>
		/// Three section bookmarks from InitialiseBookmarkItems; SetValidationIndications finds
		/// them by HeaderName, so the header text is the lookup key.
		/// </summary>
		public SpecialisedObservableCollection<BookmarkItem> BookmarkItems
		{
			get => _bookmarkItems;
			set => Set(() => BookmarkItems, ref _bookmarkItems, value);
		}

		public PortActivityDetailsViewModel PortDetails
		{
			get => _portDetails;
			set => Set(() => PortDetails, ref _portDetails, value);
		}

		public VesselHeaderDetailViewModel VesselHeaderDetail
		{
			get => _vesselHeaderDetail;
			set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
		}

		public PortEventDetailsViewModel PortEventDetails
		{
			get => _portEventDetails;
			set
			{
				// Set returns true only when the reference actually changes, so the Save command
				// is re-queried only for a different details view model.
				if (Set(() => PortEventDetails, ref _portEventDetails, value))
				{
					RaiseCommandChanges();
				}
			}
		}

		public RunningHourDetailsViewModel RunningHours
		{
			get => _runningHours;
			set => Set(() => RunningHours, ref _runningHours, value);
		}

		public PortCallHeaderDetailViewModel HeaderDates
		{
			get => _headerDates;
			set => Set(() => HeaderDates, ref _headerDates, value);
		}

		/// <summary>
		/// True when the parameter's PpfId equals the fixed code "079", false when there is no
		/// parameter; RefreshAsync raises its change once loading ends.
		/// </summary>
		public bool IsNavigateToCIICorrectionTab => _parameter?.PpfId.Equals("079") ?? false;

		/// <summary>
		/// The Yes choice is sent with the created-or-updated message after a normal save; the
		/// noon-report save path sends false instead.
		/// </summary>
		public bool IsCIICorrectionCheckedYes
		{
			get => _isCIICorrectionCheckedYes;
			set => Set(() => IsCIICorrectionCheckedYes, ref _isCIICorrectionCheckedYes, value);
		}

		public bool IsCIICorrectionCheckedNo
		{
			get => _isCIICorrectionCheckedNo;
			set => Set(() => IsCIICorrectionCheckedNo, ref _isCIICorrectionCheckedNo, value);
		}

		public string SaveButtonContent
		{
			get => _saveButtonContent;
			set => Set(() => SaveButtonContent, ref _saveButtonContent, value);
		}

		public PortCallFuelTankEditableCollectionViewModel RobGradeFuels
		{
			get => _robGradeFuels;
			set => Set(() => RobGradeFuels, ref _robGradeFuels, value);
		}

		/// <summary>
		/// Shown only for an EOSP event that the parameter marks as in ice; RefreshAsync then
		/// preselects Yes in the ice list.
		/// </summary>
		public bool IsVisibleVesselInICeCondtion
		{
			get => _isVisibleVesselInICeCondtion;
			set => Set(() => IsVisibleVesselInICeCondtion, ref _isVisibleVesselInICeCondtion, value);
		}

		/// <summary>
		/// Fixed No/Yes list built in the constructor with identifiers "0" and "1".
		/// </summary>
		public SpecialisedObservableCollection<Lookup> VesselInIceConditionList
		{
			get => _vesselInIceConditionList;
			set => Set(() => VesselInIceConditionList, ref _vesselInIceConditionList, value);
		}

		public bool IsExpanded
		{
			get => _isExpanded;
			set => Set(() => IsExpanded, ref _isExpanded, value);
		}
		#endregion

		#region Commands


		#region Edit ROB Command

		private RelayCommand _editROBCommand;

		/// <summary>
		/// Created on first use; lets the user switch on ROB editing for an EOSP.
		/// </summary>
		public RelayCommand EditRObCommand => _editROBCommand ?? (_editROBCommand = new RelayCommand(EditROB));
		#endregion

		#region Save Command

		private RelayCommand _saveCommand;

		/// <summary>
		/// Save is enabled while the screen is dirty or whenever Edit ROB is visible;
		/// RaiseCommandChanges re-queries it.
		/// </summary>
		public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveEosp, CanSaveEosp));
		#endregion

		#region GetAdd Fueltank
		private RelayCommand _addFuelTankCommand;
		public RelayCommand AddFuelTankCommand => _addFuelTankCommand ?? (_addFuelTankCommand = new RelayCommand(AddFuelTank, CanAddFuelTank));
		#endregion

		#endregion
		#region Constructors
		/// <summary>
		/// Runs before Initialise and RefreshAsync. In design mode it fills the view with sample
		/// values only. In every mode it subscribes to tank lists sent with this view model's ID as
		/// token and builds the ice condition list.
		/// </summary>
		public AddEditPortEOSPBookmarksViewModel()
			: base(string.Empty, string.Empty)
		{
			if (IsInDesignMode)
			{
				CanEditView = true;
				HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
				RunningHours = new RunningHourDetailsViewModel
						{
								CanEditView = CanEditView
						};

				PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
						{
								Berthed = DateTime.Now,
								BerthTime = new TimeSpan(23, 45, 21),
								CargoOperationTime = new TimeSpan(23, 45, 21),
								ChtCompany = "Northwind Shipping",
								ChtCompanyCode = "4220",
								ChtNum = "123",
								ChtType = "VC",
								ChtVessel = "TEXTR",
								ChtVoycode = "054",
								EOSP = DateTime.Now,
								Faop = DateTime.Now,
								OutofserviceTime = new TimeSpan(23, 45, 21),
								Port = "Durban, South Africa",
								PortTime = new TimeSpan(23, 45, 21),
								TotalTime = new TimeSpan(23, 45, 21),
								UnBerthed = DateTime.Now
						}, NavigationContext);

				PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails
						{
								PpfId = "005"
						}, NavigationContext);

				HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail
						{
								EOSP = DateTime.Now,
								LastUpdatedDate = DateTime.Now.AddDays(20)
						}, NavigationContext);
			}


			// The token ID is the ParentId that AddFuelTank hands to the tank picker, so only this
			// screen receives the chosen tanks; Cleanup unregisters the same handler.
			Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);
			#region Init IceConditionList
			VesselInIceConditionList = new SpecialisedObservableCollection<Lookup>();
			VesselInIceConditionList.Add(new Lookup() { Description = "No", Identifier = "0" });
			VesselInIceConditionList.Add(new Lookup() { Description = "Yes", Identifier = "1" });
			#endregion
		}

		/// <summary>
		/// Creates the child collections before any refresh so later steps can add rows; the
		/// collection-changed handler keeps tank editability and the Save state in step.
		/// </summary>
		protected override void Initialise()
		{
			RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
			RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
			RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
			_globalDefaultVesselSpeed = 0;
			// Parsed with the invariant culture, so "12.5" reads as 12.5 on any locale; TryParse
			// writes 0 on failure, hence the reset to 10 for a missing or bad setting.
			if (!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
			{
				_globalDefaultVesselSpeed = 10;
			}
		}

		/// <summary>
		/// Loads the screen for the given parameter; with a null or wrong-typed parameter only
		/// bookmarks, validation marks and commands refresh. Lookups and security levels load
		/// before the event is built, because a new event takes its default security level and fuel
		/// descriptions from them, and the ROB summary must exist before CreateNewPortEventDetails.
		/// </summary>
		public override async Task RefreshAsync(object parameter)
		{
			// Kept true until loading ends so that SaveEosp, if triggered by OnOpenValidate, does
			// not send or close.
			_isInitialised = true;
			_parameter = parameter as VoyageListParameter;
			InitialiseBookmarkItems();
			if (_parameter != null)
			{
				CanEditView = _parameter.CanEditView;
				PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
				HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);
				_portRobDetailSummary = _parameter.ROBSummary;
				IsVisibleVesselInICeCondtion = _parameter.IsEventInIceCondition && _parameter.PpfId == PortEventType.EOSP.GetKeyValue();
				if(IsVisibleVesselInICeCondtion)
                {
					VesselInIceConditionList.SelectedItem = VesselInIceConditionList.Where(x => x.Description == "Yes").FirstOrDefault();
                }
				CanEditRobs = CanEditView;
				// Cancels any load still running from an earlier refresh or date change; every
				// await below shares the new token.
				ReleaseCurrentCancelationToken();
				var token = CreateCurrentCancelationToken();
				await GetVesselHeaderDetail(_parameter.VesselId);
				await GetRequiredEvents(token);
				// For an EOSP the Edit ROB button shows but ROBs stay locked until EditROB; the
				// previous EOSP is loaded so a new one can be prefilled from it.
				if (_parameter.PpfId == PortEventType.EOSP.GetKeyValue())
				{
					EditROBVisible = CanEditView;
					CanEditRobs = false;
					await GetPrevEospDetailsAsync(token);
				}

				// The charterer lookup happens only when the voyage activity has a charterer id;
				// otherwise _charterSpeed keeps its earlier value.
				if (_parameter.VoyageActivity != null && !string.IsNullOrWhiteSpace(_parameter.VoyageActivity.ChtId))
				{
					ChartererDetail chartererDetails =
						await VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(
								_parameter.VoyageActivity.ChtId, token);
					// Example: no charterer record or CharterSpeedLoaded of 0 gives the global
					// default, such as 10; a value of 13.5 is used as is.
					_charterSpeed = chartererDetails != null && chartererDetails.CharterSpeedLoaded > 0 ?
							chartererDetails.CharterSpeedLoaded : _globalDefaultVesselSpeed;
				}

				if (RunningHours != null)
				{
					RunningHours.CanEditView = CanEditRobs;
				}

				// Date for a new event: the header's validation date when present, else today at
				// midnight with unspecified kind.
				DateTime currentDate =
						HeaderDates != null && HeaderDates.EventDateForValidation.HasValue
								? HeaderDates.EventDateForValidation.Value
								: DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
				// Example: editable with a PsfId and event name Sailing gives "Edit Sailing",
				// editable without a PsfId gives "Add Sailing", read-only gives "View Sailing".
				Title = $"{(CanEditView ? (!string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Edit" : "Add") : "View")} {_parameter.EventName}";
				Description = Title;

				// Security levels and ROB lookups do not depend on each other, so they load in
				// parallel.
				await Task.WhenAll(
						GetSecurityLevel(token),
						InitRobLooupsAsync(token)
				);
                
				// A saved event id plus vessel and position ids means edit mode; vessel and
				// position ids alone mean add mode; anything else leaves PortEventDetails unset.
				if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PsfId) &&
						!string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
				{
					await InitForEditModeAsync(currentDate, token);
				}
				else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) &&
						 !string.IsNullOrWhiteSpace(_parameter.PosId))
				{
					await InitForAddModeAsync(currentDate, token);
				}

				// Running hours are resolved only after the details exist because their rows are
				// dated from PortEventDetails.FromDate.
				List<PortEngineRunningHours> runningHourList = await GetRunningHourListAsync(PortEventDetails, _portRobDetailSummary, token);
				SetChildObject(PortEventDetails, _portRobDetailSummary, runningHourList);

				// Only a new EOSP copies date, drafts and running hours from the previous sea
				// passage; an edited EOSP keeps its saved values.
				if (EditROBVisible && _parameter != null && string.IsNullOrWhiteSpace(_parameter.PsfId))
				{
					SetPrevEospDetails();
				}

				// Comment linking and property hooks are attached after the final details and
				// running-hours instances exist, since they subscribe to those instances.
				BindSharedProperty();
				AttachPropertyChange();
				SaveButtonContent = "Save";
				// Events other than EOSP get ROB editing straight away instead of waiting for the
				// Edit ROB command.
				if (_parameter.PpfId != PortEventType.EOSP.GetKeyValue())
				{
					EditROB();
				}

				_ecdisWaypoints = null;
				// Open-time validation runs SaveEosp to mark invalid sections; with _isInitialised
				// still true the NRS branch neither sends nor closes.
				if (_parameter.IsNrsMode && _parameter.OnOpenValidate)
				{
					SaveEosp();
				}
				_isInitialised = false;
				RaisePropertyChanged(() => IsNavigateToCIICorrectionTab);
			}

			SetValidationIndications();
			RaiseCommandChanges();
		}

		/// <summary>
		/// Loads the vessel attribute lookup for one fixed id into vesAttribute; a cancelled call
		/// leaves the earlier value.
		/// </summary>
		private async Task GetRequiredEvents(CancellationToken token)
		{
			// Busy is paired with RemoveIsBusy in finally so a cancelled call still releases the
			// busy state.
			AddIsBusy();
			try
			{
				VesAttributeLookupDetailRequest _request = new VesAttributeLookupDetailRequest
				{
					VlkIds = new List<string>
					{
					"GLAS00000588"
					}
				};
				vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(_request, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}
		#endregion

		#region EditROb

		/// <summary>
		/// Switches ROB editing to match CanEditView and pushes it to the running hours and all
		/// tank rows. Called by the Edit ROB command, and at the end of RefreshAsync for events
		/// other than EOSP.
		/// </summary>
		private void EditROB()
		{
			CanEditRobs = CanEditView;
			if (RunningHours != null)
			{
				RunningHours.CanEditView = CanEditRobs;
			}

			if (RobGradeFuels != null && RobGradeFuels.Any())
			{
				RobGradeFuels.CheckIsAnyGradeEditable(CanEditRobs);
				RobGradeFuels.CheckIsAnyTankEditable(CanEditRobs);
			}
		}

		/// <summary>
		/// Prefills a new EOSP from the previous sea passage noon report: date, the four drafts,
		/// and running hours matched by PartName. Rows without a matching part keep their values;
		/// nothing happens unless both objects exist.
		/// </summary>
		private void SetPrevEospDetails()
		{
			if (SeaPassageEospDetails != null && PortEventDetails != null)
			{
				PortEventDetails.FromDateTime = SeaPassageEospDetails.NoonReportNvaigation.Date;
				// Aft and forward drafts are float in the noon report and decimal here, hence the
				// casts; GetSaveEOSPDetails casts back the other way.
				PortEventDetails.AftDraft = (decimal?)SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftAftD;
				PortEventDetails.ForwardDraft = (decimal?)SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftFwdD;
				PortEventDetails.MidDraft = SeaPassageEospDetails.NoonReportVesselDraft.SpaDraftMidD;
				PortEventDetails.MeanDraft = SeaPassageEospDetails.NoonReportVesselDraft.SpaDraftMeanD;

				if (RunningHours != null && RunningHours.RunningHoursList != null && SeaPassageEospDetails.VoyageRunningHourList != null)
				{
					RunningHours.RunningHoursList.ToList().ForEach(x =>
					{
						VoyageRunningHour voyageRunningHour = SeaPassageEospDetails.VoyageRunningHourList.FirstOrDefault(y => x.PartName == y.PartName);
						if (voyageRunningHour != null)
						{
							x.PreviousHours = voyageRunningHour.Previous;
							x.Daily = voyageRunningHour.Daily;
							x.Total = voyageRunningHour.Total;
						}
					});
				}
			}
		}

		/// <summary>
		/// Marks each given ROB row read-only; null or empty lists are left untouched.
		/// </summary>
		private void SetRobDetailsToReadOnly(List<PortEventAttributeDetailViewModel> robList)
		{
			if (robList != null && robList.Any())
			{
				robList.ForEach(rob => rob.IsReadOnly = true);
			}
		}

		/// <summary>
		/// Finds the EOSP before this one. If it was a sea passage (SpaId set), its noon report
		/// goes into SeaPassageEospDetails; otherwise ActivityName is used as a port event id and
		/// that event goes into _currentPositionEospDetails. A cancelled or empty answer loads
		/// neither.
		/// </summary>
		private async Task GetPrevEospDetailsAsync(CancellationToken token)
		{
			VoyageReportPrevFaopDetail response = null;
			AddIsBusy();
			try
			{
				response =
					await
						VMService.DataService.VesselServiceCoreAPI.GetPrevEospDetails(new GetPrevEospDetailsRequest
						{
							PosId = _parameter.PosId,
							VesId = _parameter.VesselId,
							PsfId = _parameter.PsfId
						}, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			if (response != null && !string.IsNullOrWhiteSpace(response.ActivityName))
			{
				if (!string.IsNullOrWhiteSpace(response.SpaId))
				{
					await GetSeaPassageEospDetails(response.SpaId, token);
				}
				else
					_currentPositionEospDetails = await GetPortEventEntityAsync(response.ActivityName, token);
			}
		}

		/// <summary>
		/// Loads the noon report of that sea passage for this position; cancellation leaves
		/// SeaPassageEospDetails unchanged.
		/// </summary>
		private async Task GetSeaPassageEospDetails(string spaId, CancellationToken token)
		{
			AddIsBusy();
			try
			{
				SeaPassageEospDetails =
					await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest
					{
						SpaId = spaId,
						PosId = _parameter.PosId
					}, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}
		/// <summary>
		/// Asks for the latest port call event of this position with the FAOP flag; its date feeds
		/// the FAOP validation inputs of new and loaded events.
		/// </summary>
		private async Task CheckLatestPortCallEventAsync(CancellationToken token)
		{
			AddIsBusy();
			LatestPortCallEventRequest request = new LatestPortCallEventRequest
			{
				PosId = _parameter.PosId,
				IsForFAOP = true,
				PsfId = _parameter.PsfId,
				VesId = _parameter.VesselId
			};
			try
			{
				_latestPortCall = await VMService.DataService.VesselServiceCoreAPI.CheckForLatestPortCallEvent(request, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		#endregion

		/// <summary>
		/// Re-queries Save before the base commands; _saveCommand is only refreshed once a binding
		/// has created it.
		/// </summary>
		public override void RaiseCommandChanges()
		{
			if (_saveCommand != null)
			{
				_saveCommand.RaiseCanExecuteChanged();
			}

			base.RaiseCommandChanges();
		}

		/// <summary>
		/// Closing is blocked only while the event details are busy, for example during their save.
		/// </summary>
		public override bool CanClose()
		{
			return PortEventDetails == null || !PortEventDetails.IsBusy;
		}

		/// <summary>
		/// Edit path: loads the FAOP check (AddFAOP only), then the saved event; if that cannot be
		/// loaded a new event is built instead. The ROB summary is then fetched as of the event's
		/// ToDate, or FromDate when ToDate is empty, and tank rows are rebuilt from the saved
		/// breakdown.
		/// </summary>
		private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
		{
			await Task.WhenAll(
					SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId,
							token)
			);
			await SetPortEventDetailsAsync(_parameter.PsfId, token);
			if (_parameter != null && PortEventDetails == null)
			{
				CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId,
						currentDate);
			}
			else if (_parameter != null && PortEventDetails != null && _portCallHeaderDetailForEdit != null)
			{
				// These values feed the FAOP and noon-report date validations; with no HeaderDates
				// they become null or false.
				PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? null;
				PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? null;
				PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
				PortEventDetails.FaopValidationDate = _latestPortCall?.EventDate ?? null;
				PortEventDetails.FaopValidationMaxMessage =
						_latestPortCall?.EventDate != null ? "latest port call event" : "";
				// Noon-report boundaries apply to every event type except EOSP.
				if (!Equals(PortEventDetails.PpfId, PortEventType.EOSP.GetKeyValue()))
				{
					PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? null;
					PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? null;
					PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
					PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
				}
			}

			if (PortEventDetails != null)
			{
				await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId,
					_parameter.PsfId, _parameter.PpfId,
						PortEventDetails.ToDate != null
								? PortEventDetails.ToDate.Value
								: PortEventDetails.FromDate, token);
			}

			SetDataForRobFuelGradeForEdit();
		}

		/// <summary>
		/// Add path. In NRS mode the ROB summary already came from the parameter, so only the FAOP
		/// check loads; otherwise the summary as of currentDate and the FAOP check load in
		/// parallel. The event is then created and its tank rows filled from the summary or the
		/// previous EOSP.
		/// </summary>
		private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
		{
			if (_parameter != null)
			{
				if (_parameter.IsNrsMode)
				{
					await Task.WhenAll(SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token));
				}
				else
				{
					await Task.WhenAll(
							SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, null,
									_parameter.PpfId,
									currentDate, token),
							SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token));
				}

				CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);

				SetDataForRobFuelGradeForAdd();
			}
		}

		/// <summary>
		/// Parses ECDIS waypoints for the position at the charter speed. A parse error shows as a
		/// critical alert; busy is released either way, and the screen is marked dirty only when
		/// waypoints were found, which also enables Save.
		/// </summary>
		private void LoadEcdis()
		{
			AddIsBusy();
			try
			{
				_ecdisWaypoints = EcdisParser.LoadEcdis(_parameter.PosId, _charterSpeed);
			}
			catch (Exception e)
			{
				VMService.DialogService.AlertOnUI(MessageType.Critical, e.Message);
			}
			RemoveIsBusy();
			if (_ecdisWaypoints != null && _ecdisWaypoints.Any())
			{
				AddIsDirty();
			}
		}

		/// <summary>
		/// Loads security levels for the dropdown; cancellation leaves SecurityList as it was.
		/// </summary>
		private async Task GetSecurityLevel(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				SecurityList =
					await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Acts only when the details carry an entity, a ROB summary is given and RunningHours
		/// exists; it then hands the resolved running-hour rows to RunningHours.
		/// </summary>
		public void SetChildObject(PortEventDetailsViewModel portEventDetails,
		 PortEventROBSummary portEventROBSummary, List<PortEngineRunningHours> runningHourList)
		{
			if (portEventDetails != null && portEventDetails.Entity != null && portEventROBSummary != null && RunningHours != null)
			{
				PortEventDetails = portEventDetails;
				RunningHours.SetChildOject(runningHourList);
			}
		}

		/// <summary>
		/// Picks running-hour rows in this order: NRS mode uses the entity's rows; a saved event
		/// with rows takes previous hours from the summary by PartName; a new event uses the
		/// summary's rows; if none of these yields rows, blank rows are built from the vessel's
		/// engine counts. Rows are dated with the event's FromDate.
		/// </summary>
		public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, CancellationToken token)
		{
			List<PortEngineRunningHours> runningHrsList = null;

			if (_parameter != null && _parameter.IsNrsMode && portEventDetails != null)
			{
				portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
				{
					obj.Date = portEventDetails.FromDate;
				});
				runningHrsList = portEventDetails.Entity.EngineRunningHours;
			}
			else if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventDetails.Entity != null && portEventDetails.Entity.EngineRunningHours != null && portEventDetails.Entity.EngineRunningHours.Any())
			{
				portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
				{
					// Example: a saved row ME1 with Total null and a summary row ME1 with
					// PreviousHours 300 ends with previous 300 and total 0; with no summary match
					// previous becomes 0.
					PortEngineRunningHours prevHrs = portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any() ?
								portEventROBSummary.RunningHours.FirstOrDefault(prev => prev.PartName == obj.PartName) : null;
					obj.PreviousHours = prevHrs != null ? prevHrs.PreviousHours ?? 0 : 0;
					obj.Total = obj.Total ?? 0;
					obj.Date = portEventDetails.FromDate;
				});
				runningHrsList = portEventDetails.Entity.EngineRunningHours;
			}
			else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any())
			{
				portEventROBSummary.RunningHours.ForEach(obj =>
				{
					obj.Date = portEventDetails.FromDate;
					obj.PreviousHours = obj.PreviousHours ?? 0;
					obj.Total = obj.Total ?? 0;
				});
				runningHrsList = portEventROBSummary.RunningHours;
			}

			if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
			{
				runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
			}

			return runningHrsList;
		}

		/// <summary>
		/// Builds zeroed rows, one per engine or generator unit, from the vessel's counts; names
		/// are the engine type key plus a 1-based index in the fixed type order below. Returns null
		/// when the counts could not be loaded.
		/// </summary>
		private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId,
			CancellationToken token)
		{
			EnginesAndGeneratorCount response = null;
			AddIsBusy();
			try
			{
				response =
					await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			if (response != null)
			{
				var runningHrsList = new List<PortEngineRunningHours>();
				string[] partNamePrefixs =
				{
					VoyageEngineType.MainEngine.GetKeyValue(),VoyageEngineType.DieselGenerator.GetKeyValue(),VoyageEngineType.ShaftGenerator.GetKeyValue(),
					VoyageEngineType.TurboGenerator.GetKeyValue(),VoyageEngineType.FreshWater.GetKeyValue(),VoyageEngineType.BoilerGenerator.GetKeyValue(),
					VoyageEngineType.IncinerationGenerator.GetKeyValue()
				};

				int[] counts = { response.MainEngineCount,
				response.DieselGeneratorCount,
				response.ShaftGeneratorCount,
				response.TurboGeneratorCount,
				response.FreshWaterGeneratorCount,
				response.BoilerGeneratorCount,
				response.IncinerationGeneratorCount };

				// The two arrays are read by the same index, so their orders must match. Example:
				// main engine count 2 and diesel generator count 1 give three rows, the main
				// engine key with 1 and 2 then the diesel generator key with 1; a count of 0 adds
				// nothing.
				for (int i = 0; i < counts.Length; i++)
				{
					for (int j = 0; j < counts[i]; j++)
					{
						// Date is read from the PortEventDetails property, so the details must
						// exist before this runs.
						runningHrsList.Add(new PortEngineRunningHours
						{
							PartName = partNamePrefixs[i] + (j + 1),
							PreviousHours = 0,
							Total = 0,
							PosId = posId,
							VesselId = vesselId,
							Date = PortEventDetails.FromDate,
						});
					}
				}

				return runningHrsList;
			}

			return null;
		}

		/// <summary>
		/// Reloads the ROB summary for the event's current FromDate and merges its fuel rows into
		/// RobGradeFuels: rows matching type and tank get the new previous and current values,
		/// others are added.
		/// </summary>
		public async Task ResetRobDetailsAsync(
			PortEventDetailsViewModel portEventDetails, CancellationToken token)
		{
			await SetROBSummaryForFaopPortEventAsync(portEventDetails.VesId, portEventDetails.PosId, portEventDetails.PsfId, portEventDetails.PpfId,
					portEventDetails.FromDate, token);

			if (portEventDetails != null && portEventDetails.Entity != null && _portRobDetailSummary != null)
			{
				SetDataForRobFuelGradeForAdd();
			}
		}
		/// <summary>
		/// Only for an editable screen with both ids: reloads the header, fills a missing FAOP
		/// date, keeps the copy for edit mode and replaces HeaderDates. A cancelled or empty answer
		/// leaves the header as it was.
		/// </summary>
		private async Task SetHeaderDetailsAsync(string posId, string psfId, CancellationToken token)
		{
			if (CanEditView && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(psfId))
			{
				PortCallHeaderDetail response = null;
				AddIsBusy();
				try
				{
					response =
						await
								VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(
										new GetPortCallHeaderDetailRequest
										{
											PosId = posId,
											PsfId = psfId
										}, token);
				}
				catch (OperationCanceledException)
				{
				}
				finally
				{
					RemoveIsBusy();
				}

				if (response != null)
				{
					UpdateHeaderDatesFaopDate(response);
					_portCallHeaderDetailForEdit = response;
					HeaderDates = new PortCallHeaderDetailViewModel(response, NavigationContext);
				}
			}
		}

		/// <summary>
		/// Fills FaopDate only when it is null and the parameter carries a condition response: the
		/// activity date when a future activity has already started (DateTime.MinValue if that date
		/// is missing), otherwise it stays null.
		/// </summary>
		private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
		{
			if (headerDetail != null && headerDetail.FaopDate == null && _parameter?.PortEventConditionResponse != null)
			{
				headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true
					? (DateTime?)(_parameter.PortEventConditionResponse.ActivityDate ?? default(DateTime))
					: null;
			}
		}

		/// <summary>
		/// Links comments and running hours both ways: running hours may demand comments only while
		/// the comment is blank, and the details mark comments required when the running hours say
		/// so. Current values are copied first, then the two change events keep them in step.
		/// </summary>
		private void BindSharedProperty()
		{
			if (PortEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
			{
				RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(PortEventDetails.Comment);
			}

			if (RunningHours != null && RunningHours.RunningHoursList != null && PortEventDetails != null)
			{
				PortEventDetails.IsCommentsRequired = RunningHours.RunningHoursList.IsCommentsRequired;
			}

			if (RunningHours != null && RunningHours.RunningHoursList != null)
			{
				RunningHours.RunningHoursList.IsCommentsRequiredChanged += OnIsCommentsRequiredChanged;
			}

			if (PortEventDetails != null)
			{
				PortEventDetails.CommentChanged += OnCommentChanged;
			}
		}

		/// <summary>
		/// Whenever the comment text changes, re-decides whether running hours may demand comments;
		/// an empty or whitespace comment allows it.
		/// </summary>
		private void OnCommentChanged(object sender, EventArgs e)
		{
			PortEventDetailsViewModel portEventDetailsVM = sender as PortEventDetailsViewModel;
			if (portEventDetailsVM != null && RunningHours != null && RunningHours.RunningHoursList != null)
			{
				RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(portEventDetailsVM.Comment);
			}
		}

		/// <summary>
		/// Mirrors the running-hours list's required-comments flag onto the event details.
		/// </summary>
		private void OnIsCommentsRequiredChanged(object sender, EventArgs e)
		{
			var runningHourListVm = sender as PortRunningHourCollectionViewModel;
			if (runningHourListVm != null && PortEventDetails != null)
			{
				PortEventDetails.IsCommentsRequired = runningHourListVm.IsCommentsRequired;
			}
		}
		/// <summary>
		/// Called by the details through ValidateEngineDetails. Returns false when there is no
		/// running-hours list or no tank collection. Running hours are always validated; the tank
		/// checks still run when they fail, but a duplicate tank skips RobGradeFuels.Validate, and
		/// the duplicate check raises its own alert.
		/// </summary>
		public bool ValidateChildObjects()
		{
			var isRunningHrValid = RunningHours != null && RunningHours.RunningHoursList != null;

			if (isRunningHrValid)
			{
				isRunningHrValid = RunningHours.RunningHoursList.ValidateRunningHoursItems() && isRunningHrValid;
				isRunningHrValid = RobGradeFuels != null && CheckForDuplicateTank() &&
								   RobGradeFuels.Validate() && isRunningHrValid;
			}
			return isRunningHrValid;
		}

		/// <summary>
		/// Turns tank rows into the breakdown saved with the event; returns null when no row is
		/// dirty or new. Saved rows are included only when dirty, unsaved rows only when not
		/// deleted. Each included row yields its own value row, a previous-value row
		/// (ConsumptionExpRob) for its type, tank and grade, and one FuelRob total per fuel type.
		/// </summary>
		private List<PortEventAttributeDetail> GetRobGradeList()
		{
			List<PortEventAttributeDetail> fuelRobListForSave = null;

			if (RobGradeFuels != null && RobGradeFuels.Any(x => x.IsDirty || x.IsNew))
			{
				fuelRobListForSave = new List<PortEventAttributeDetail>();
				RobGradeFuels.Where(x =>
						(!string.IsNullOrEmpty(x.CurrentPpeId) && x.IsDirty) ||
						(string.IsNullOrEmpty(x.CurrentPpeId) && !x.IsDeleted)).ToList()
						.ForEach(x =>
						{
							PortEventAttributeDetail fuelTotalRob;
							fuelRobListForSave.Add(new PortEventAttributeDetail
							{
								PpeId = x.CurrentPpeId,
								AttributeId = x.AttributeId,
								RobTypeId = x.RobTypeId,
								Value = x.CurrentValue,
								TankId = x.TankId,
								GrdId = x.GradeId,
								IsDeleted = x.IsDeleted
							});

							if (PortEventDetails != null && PortEventDetails.Entity != null)
							{
								fuelTotalRob = PortEventDetails.Entity.FuelRobBreakDown != null
								? PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(
										f => f.AttributeId == ConsumptionCategoryAttribute.FuelRob.GetKeyValue() &&
													f.RobTypeId == x.RobTypeId)
								: null;
								if (fuelTotalRob != null)
								{
									// The total sums current values of all non-deleted rows of
									// that type, not only the changed ones. Example: HSFO tanks at
									// 120 and 30 plus a deleted tank at 50 give 150.
									fuelTotalRob.Value = RobGradeFuels.Where(
											r => !r.IsDeleted && r.RobTypeId == x.RobTypeId).Sum(s => s.CurrentValue);
								}
								else
								{
									fuelTotalRob = new PortEventAttributeDetail
									{
										AttributeId = ConsumptionCategoryAttribute.FuelRob.GetKeyValue(),
										RobTypeId = x.RobTypeId,
										Value =
												RobGradeFuels.Where(
														r => !r.IsDeleted && r.RobTypeId == x.RobTypeId)
														.Sum(s => s.CurrentValue)
									};
								}

								// A previous-value row already in the loaded entity is updated in
								// place with the row's previous value, tank, grade and deleted
								// flag; otherwise a new row is made.
								var fuelAccumRob = PortEventDetails.Entity.FuelRobBreakDown != null
									? PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(
											f =>
													f.AttributeId ==
													ConsumptionCategoryAttribute.ConsumptionExpRob.GetKeyValue() &&
													f.RobTypeId == x.RobTypeId && f.TankId == x.TankId &&
													f.GrdId == x.GradeId)
									: null;
								if (fuelAccumRob != null)
								{
									fuelAccumRob.Value = x.PreviousValue;
									fuelAccumRob.TankId = x.TankId;
									fuelAccumRob.GrdId = x.GradeId;
									fuelAccumRob.IsDeleted = x.IsDeleted;
								}
								else
								{
									fuelAccumRob = new PortEventAttributeDetail
									{
										AttributeId = ConsumptionCategoryAttribute.ConsumptionExpRob.GetKeyValue(),
										RobTypeId = x.RobTypeId,
										Value = x.PreviousValue,
										TankId = x.TankId,
										GrdId = x.GradeId,
										IsDeleted = x.IsDeleted
									};
								}

								// The total is added once per fuel type even when several tanks of
								// that type are included.
								if (fuelTotalRob != null && fuelRobListForSave != null && !fuelRobListForSave.Any(f => f.AttributeId == ConsumptionCategoryAttribute.FuelRob.GetKeyValue() 
																																									&& f.RobTypeId == fuelTotalRob.RobTypeId))
								{
									fuelRobListForSave.Add(fuelTotalRob);
								}

								fuelRobListForSave.Add(fuelAccumRob);

							}

						});
			}

			return fuelRobListForSave;
		}



		/// <summary>
		/// Only for the Sailing and ArrivalAtCharterersLimit event types: each new, non-deleted
		/// tank whose TankId is not among the summary's non-deleted tanks yields two zero-valued
		/// rows, one ConsumptionExpRob and one FuelAccum. Returns null when nothing qualifies.
		/// </summary>
		private List<PortEventAttributeDetail> GetNewTanksForEosp()
		{
			if ((_parameter.PpfId == PortEventType.Sailing.GetKeyValue()
					|| _parameter.PpfId == PortEventType.ArrivalAtCharterersLimit.GetKeyValue())
					&& _portRobDetailSummary != null && RobGradeFuels != null && RobGradeFuels.Any(x => x.IsNew && !x.IsDeleted))
			{
				var newTanksToBeAdded = new List<PortEventAttributeDetail>();
				List<string> eospTankIds = _portRobDetailSummary.FuelRobBreakDown != null ?
						_portRobDetailSummary.FuelRobBreakDown.Where(x => !x.IsDeleted).Select(x => x.TankId).Distinct().ToList() : null;
				RobGradeFuels.Where(x => x.IsNew && !x.IsDeleted).ToList().ForEach(tank =>
				{
					// Example: summary tanks T1 and T2 with new rows T2 and T3 give rows for T3
					// only; a summary without a breakdown lets every new tank through.
					if (eospTankIds == null || (eospTankIds != null && !eospTankIds.Contains(tank.TankId)))
					{
						newTanksToBeAdded.Add(new PortEventAttributeDetail
						{
							IsNew = tank.IsNew,
							GradeName = tank.GradeName,
							GrdId = tank.GradeId,
							AttributeId = ConsumptionCategoryAttribute.ConsumptionExpRob.GetKeyValue(),
							RobTypeId = tank.RobTypeId,
							TankId = tank.TankId,
							Value = 0
						});

						newTanksToBeAdded.Add(new PortEventAttributeDetail
						{
							IsNew = tank.IsNew,
							GradeName = tank.GradeName,
							GrdId = tank.GradeId,
							AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
							RobTypeId = tank.RobTypeId,
							TankId = tank.TankId,
							Value = 0
						});
					}
				});

				return newTanksToBeAdded != null && newTanksToBeAdded.Any() ? newTanksToBeAdded : null;
			}

			return null;
		}


		/// <summary>
		/// Returns the entities of rows not yet saved (blank PrhId) or changed; null when there are
		/// no rows, an empty list when none changed.
		/// </summary>
		public List<PortEngineRunningHours> GetRunningHours()
		{
			var runningHourList = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any() ?
					RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList() : null;

			return runningHourList;
		}

		/// <summary>
		/// Keeps every running-hour row dated with the event's FromDate; OnFromDateChanged calls
		/// it.
		/// </summary>
		public void UpdateRunningHrsDate(DateTime fromDate)
		{
			if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
			{
				RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
			}
		}

		/// <summary>
		/// Builds the details for a new event, only when all three ids are present and a ROB
		/// summary exists. NRS mode starts from the parameter's port call details; otherwise a
		/// blank event gets the ids and date. It then sets the FAOP and noon-report validation
		/// inputs and the default security level and subscribes this screen to the details'
		/// callbacks.
		/// </summary>
		private void CreateNewPortEventDetails(string vesselId, string posId, string ppfId, DateTime fromDate)
		{
			if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(posId) &&
					!string.IsNullOrWhiteSpace(ppfId) && _portRobDetailSummary != null)
			{
				if (_parameter.IsNrsMode)
				{
					PortEventDetails = new PortEventDetailsViewModel(_parameter.PortCallDetails,NavigationContext,false);
					PortEventDetails.FromDateTime = PortEventDetails.FromDate;
				}
				else
				{
					PortEventDetails = new PortEventDetailsViewModel(NavigationContext,false);
					PortEventDetails.VesId = vesselId;
					PortEventDetails.PpfId = ppfId;
					PortEventDetails.PosId = posId;
					PortEventDetails.FromDateTime = fromDate;
				}


				PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? null;
				PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? null;
				PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
				PortEventDetails.FaopValidationDate = _latestPortCall?.EventDate ?? null;
				PortEventDetails.FaopValidationMaxMessage =
						_latestPortCall?.EventDate != null ? "latest port call event" : "";
				PortEventDetails.IsEventInIceCondition = _parameter != null && _parameter.IsEventInIceCondition ;
				PortEventDetails.EntryEventId = _parameter != null ? _parameter.EntryEventId : null;
				if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
				{
					// Only an event without a PsfId gets the first security level as default.
					PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
				}

				if (!Equals(PortEventDetails.PpfId, PortEventType.EOSP.GetKeyValue()))
				{
					PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? null;
					PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? null;
					PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
					PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
				}

				PortEventDetails.AddFaopValidations();

				PortEventDetails.SetStartMarkDirty();
				// The details call back here for the event name, engine and tank validation, date
				// changes, save completion and any property change; SetPortEventDetailsAsync wires
				// the same set.
				PortEventDetails.GetEventName += GetEventName;
				PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
				PortEventDetails.FromDateChanged += OnFromDateChanged;
				PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
				PortEventDetails.PropertyChanged += OnPropertyChanged;
			}
		}
		/// <summary>
		/// Supplies the event name to the details; null without a parameter.
		/// </summary>
		private string GetEventName()
		{
			return _parameter?.EventName;
		}

		/// <summary>
		/// Redates every running-hour row. For events other than EOSP it also cancels pending loads
		/// and starts a reload of the ROB summary for the new date without awaiting it, so tank
		/// rows update when that load finishes.
		/// </summary>
		private void OnFromDateChanged(object sender, EventArgs e)
		{
			PortEventDetailsViewModel portEventDetails = sender as PortEventDetailsViewModel;
			if (portEventDetails != null)
			{
				UpdateRunningHrsDate(portEventDetails.FromDate);
				if (_parameter.PpfId != PortEventType.EOSP.GetKeyValue())
				{
					ReleaseCurrentCancelationToken();
					var token = CreateCurrentCancelationToken();
					ResetRobDetailsAsync(portEventDetails, token);
				}
			}
		}

		/// <summary>
		/// Runs after the details save. On failure nothing happens and the screen stays open. For
		/// an EOSP with ROB editing on and a previous noon report with navigation data, that noon
		/// report is updated before closing; otherwise the screen clears dirty state, announces the
		/// event with the CII Yes choice and closes.
		/// </summary>
		private void PortEventDetailsSaveExecuted(object sender,
		  EventArgs<bool> e)
		{
			if (e != null && e.Data)
			{
				_portCall = PortEventDetails?.Entity;
				if (EditROBVisible && CanEditRobs
						&& SeaPassageEospDetails != null && SeaPassageEospDetails.NoonReportNvaigation != null && _portCall != null)
				{
					GetSaveEOSPDetails();
				}
				else
				{
					ClearIsDirty();
					Messenger.Default.Send<PortCallEventEntityResult>(
					new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false, IsCIICorrectionCheckedYes), "PortCallEventCreatedOrUpdated");
					CloseAfterSave();
				}
			}
		}

		/// <summary>
		/// Writes the saved EOSP back into the previous sea passage noon report: date and drafts
		/// from the saved entity, running-hour totals by part name, per-type fuel totals and every
		/// breakdown row. It saves with the current token, then clears dirty state, announces the
		/// save with the CII flag false and closes even when the save was cancelled.
		/// </summary>
		private async Task GetSaveEOSPDetails()
		{
			SeaPassageEospDetails.NoonReportNvaigation.Date = _portCall.FromDate;
			SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftFwdD = (float?)_portCall.ForwardDraft;
			SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftAftD = (float?)_portCall.AftDraft;
			SeaPassageEospDetails.NoonReportVesselDraft.SpaDraftMidD = _portCall.MidDraft;
			SeaPassageEospDetails.NoonReportVesselDraft.SpaDraftMeanD = _portCall.MeanDraft;

			if (RunningHours != null && RunningHours.RunningHoursList != null && SeaPassageEospDetails.VoyageRunningHourList != null)
			{
				SeaPassageEospDetails.VoyageRunningHourList.ForEach(x =>
						SetRunningHourDetail(x,
								RunningHours.RunningHoursList.Select(r => r.Entity).ToList()));
			}

			if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
			{
				if (SeaPassageEospDetails.NoonReportFuelROBList == null)
				{
					SeaPassageEospDetails.NoonReportFuelROBList = new List<PortEventAttributeDetail>();
				}
				PortEventDetails.Entity.FuelRobBreakDown.ToList().ForEach(x =>
						{
							// FuelRob rows carry per-type totals, so they also set the matching
							// typed field of the noon report's FuelRob.
							if (x.AttributeId == ConsumptionCategoryAttribute.FuelRob.GetKeyValue())
							{
								SetFuelBreakDown(x, SeaPassageEospDetails.FuelRob);
							}

							#region  Set other Attributes to save
							// Breakdown rows are upserted by fuel type, tank and attribute: a
							// match gets the new value, otherwise a row tied to the sea passage is
							// added.
							var currentFuelRob = SeaPassageEospDetails.NoonReportFuelROBList.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == y.AttributeId);
							if (currentFuelRob != null)
							{
								currentFuelRob.Value = x.Value;
							}
							else
							{
								SeaPassageEospDetails.NoonReportFuelROBList.Add(new PortEventAttributeDetail
								{
									SpaId = SeaPassageEospDetails.SpaId,
									AttributeId = x.AttributeId,
									GrdId = x.GrdId,
									IsDeleted = x.IsDeleted,
									RobTypeId = x.RobTypeId,
									TankId = x.TankId,
									Value = x.Value
								});
							}

							#endregion
						});
			}

			AddIsBusy();
			try
			{
				await
						VMService.DataService.VesselServiceCoreAPI.SaveNoonReportDetails(
								SeaPassageEospDetails, true, GetCurrentCancellationToken());
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			ClearIsDirty();
			Messenger.Default.Send<PortCallEventEntityResult>(
					new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false, false),
					"PortCallEventCreatedOrUpdated");
			CloseAfterSave();
		}

		/// <summary>
		/// Copies a waste ROB value into the noon report field for its waste type; other types are
		/// ignored.
		/// </summary>
		private void SetWasteWaterBreakDown(PortEventAttributeDetail x, NoonReportConsumptionCapacityRob posSeaPassageEntity)
		{
			if (x.RobTypeId == WasteType.Bilge.GetKeyValue())
			{
				posSeaPassageEntity.SpaRobbilge = x.Value;
			}
			else if (x.RobTypeId == WasteType.BlackWater.GetKeyValue())
			{
				posSeaPassageEntity.SpaRobsewage = x.Value;
			}
			else if (x.RobTypeId == WasteType.DirtyOil.GetKeyValue())
			{
				posSeaPassageEntity.SpaRobslops = x.Value;
			}
			else if (x.RobTypeId == WasteType.Sludge.GetKeyValue())
			{
				posSeaPassageEntity.SpaRobsludge = x.Value;
			}
		}

		/// <summary>
		/// Copies boiler feed and technical fresh water values; the technical value is stored as
		/// float.
		/// </summary>
		private void SetFreshWaterBreakDown(PortEventAttributeDetail x, NoonReportFreshWaterLubeOil posSeaPassageEntity)
		{
			if (x.RobTypeId == FreshWaterType.BoilerFeed.GetKeyValue())
			{
				posSeaPassageEntity.SpaFwRob = x.Value;
			}
			else if (x.RobTypeId == FreshWaterType.Technical.GetKeyValue())
			{
				posSeaPassageEntity.SpaFwTechRob = (float?)x.Value;
			}
		}

		/// <summary>
		/// Copies a lube oil value into the field for its oil type; unknown types are ignored.
		/// </summary>
		private void SetLubeBreakDown(PortEventAttributeDetail x, NoonReportFreshWaterLubeOil posSeaPassageEntity)
		{
			if (x.RobTypeId == LubOilType.Aux.GetKeyValue())
			{
				posSeaPassageEntity.SpaAuxLubeOilRob = x.Value;
			}
			else if (x.RobTypeId == LubOilType.CylinderOil.GetKeyValue())
			{
				posSeaPassageEntity.SpaClyLubeOilRob = x.Value;
			}
			else if (x.RobTypeId == LubOilType.Crankcase.GetKeyValue())
			{
				posSeaPassageEntity.SpaCrankCaseRob = x.Value;
			}
			else if (x.RobTypeId == LubOilType.General.GetKeyValue())
			{
				posSeaPassageEntity.SpaGeneralLubeOilRob = x.Value;
			}
		}

		/// <summary>
		/// Maps a per-type fuel total onto the noon report: HSFO, DO, LSFO and GO are stored as
		/// float, LNG and LNG cargo as given, other types are ignored.
		/// </summary>
		private void SetFuelBreakDown(PortEventAttributeDetail x, NoonReportFuelRob posSeaPassageEntity)
		{
			if (x.RobTypeId == FuelType.HSFO.GetKeyValue())
			{
				posSeaPassageEntity.FoRob = (float?)x.Value;
			}
			else if (x.RobTypeId == FuelType.DO.GetKeyValue())
			{
				posSeaPassageEntity.DoRob = (float?)x.Value;
			}
			else if (x.RobTypeId == FuelType.LSFO.GetKeyValue())
			{
				posSeaPassageEntity.LsfoRob = (float?)x.Value;
			}
			else if (x.RobTypeId == FuelType.GO.GetKeyValue())
			{
				posSeaPassageEntity.GoRob = (float?)x.Value;
			}
			else if (x.RobTypeId == FuelType.LNG.GetKeyValue())
			{
				posSeaPassageEntity.LngRob = x.Value;
			}
			else if (x.RobTypeId == FuelType.LNGCargo.GetKeyValue())
			{
				posSeaPassageEntity.LngCargoRob = x.Value;
			}
		}

		/// <summary>
		/// Takes the total from the row with the same part name; parts without a match keep their
		/// total.
		/// </summary>
		private void SetRunningHourDetail(VoyageRunningHour x, List<PortEngineRunningHours> voyageRunningHourList)
		{
			PortEngineRunningHours portEngRunningHours = voyageRunningHourList
					.FirstOrDefault(y => x.PartName == y.PartName);
			if (portEngRunningHours != null)
			{
				x.Total = portEngRunningHours.Total;
				x.Total = portEngRunningHours.Total;
				x.Total = portEngRunningHours.Total;
			}
		}

		/// <summary>
		/// Loads a saved port event with its ROB data; returns null when cancelled.
		/// </summary>
		private async Task<PortEventDetails> GetPortEventEntityAsync(string psfId, CancellationToken token)
		{
			PortEventDetails response = null;
			AddIsBusy();
			try
			{
				response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(psfId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			return response;
		}

		/// <summary>
		/// Wraps a loaded event in a details view model with its FAOP and noon-report validation
		/// inputs and subscribes the same callbacks as a new event. If nothing loads,
		/// PortEventDetails keeps its value, and the edit path builds a new event when that is
		/// null.
		/// </summary>
		private async Task SetPortEventDetailsAsync(string psfId, CancellationToken token)
		{
			PortEventDetails response = await GetPortEventEntityAsync(psfId, token);
			if (response != null)
			{
				// End of today, such as 23:59:59 on the current date; the upper FAOP date for
				// AddFAOP events and whenever the header has no FAOP date.
				DateTime currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
				PortEventDetails = new PortEventDetailsViewModel(response, NavigationContext, false)
				{
					LastUpdatedEventDate = HeaderDates?.EOSP ?? null,
					FaopOrMaxDate =
							string.Equals(response.PpfId, PortEventType.AddFAOP.GetKeyValue())
									? currentDate
									: HeaderDates?.FaopDate != null ? HeaderDates.FaopDate : currentDate,
					FaopValidationDate = _latestPortCall?.EventDate ?? null,
					FaopValidationMessage =
							!string.Equals(response.PpfId, PortEventType.AddFAOP.GetKeyValue()) && _parameter != null
									? _parameter.FaopValidationMessage
									: "current",
					FaopValidationMaxMessage = _latestPortCall?.EventDate != null ? "latest port call event" : "",
					IsEventInIceCondition = _parameter != null && _parameter.IsEventInIceCondition,
					EntryEventId = _parameter != null ? _parameter.EntryEventId : null,
				};


				PortEventDetails.SetStartMarkDirty();
				if (!Equals(PortEventDetails.PpfId, PortEventType.EOSP.GetKeyValue()))
				{
					PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? null;
					PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? null;
					PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
					PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
				}

				PortEventDetails.AddFaopValidations();

				PortEventDetails.GetEventName += GetEventName;
				PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
				PortEventDetails.FromDateChanged += OnFromDateChanged;
				PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
				PortEventDetails.PropertyChanged += OnPropertyChanged;
			}
		}
		/// <summary>
		/// Replaces _portRobDetailSummary with an empty summary, then fills its running hours and
		/// fuel breakdown in parallel as of lastEventDate. The two loads write different properties
		/// under a lock on the summary; a cancelled load leaves its part empty.
		/// </summary>
		private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId,
			DateTime lastEventDate, CancellationToken token)
		{
			PortEventRobSummaryRequest request = new PortEventRobSummaryRequest
			{
				PosId = posId,
				PsfId = psfId,
				PpfId = ppfId,
				VesselId = vesselId,
				LatestEventDate = lastEventDate
			};
			_portRobDetailSummary = new PortEventROBSummary();
			AddIsBusy();
			try
			{
				await
					Task.WhenAll(SetPrevRunningHrsForPortEventAsync(posId, psfId, token),
						SetFuelSummaryForPortEventAsync(request, token));
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		private async Task SetPrevRunningHrsForPortEventAsync(string posId, string psfId, CancellationToken token)
		{
			List<PortEngineRunningHours> response = null;
			AddIsBusy();
			try
			{
				response =
					await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(
							new GetPrevRunningHrsForPortEventRequest
							{
								PosId = posId,
								PsfId = psfId
							}, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			// Only a non-empty answer is stored, reduced to one row per part.
			if (response != null && response.Any() && _portRobDetailSummary != null)
			{
				lock (_portRobDetailSummary)
				{
					response = FilterDuplicatePrevRunningHrs(response);
					_portRobDetailSummary.RunningHours = response;
				}
			}
		}

		/// <summary>
		/// Keeps one row per PartName: the first with previous hours above 0, else the first of
		/// that part. Example: ME1 rows with 0, 120 and 80 keep the 120 row; all-zero rows keep the
		/// first. Parts stay in order of first appearance.
		/// </summary>
		private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(
			List<PortEngineRunningHours> prevRunningHrs)
		{
			var dumps = prevRunningHrs.GroupBy(obj => obj.PartName)
					.SelectMany(obj => new List<PortEngineRunningHours>
					{
					obj.FirstOrDefault(runHrs => runHrs.PreviousHours > 0) ??
					obj.FirstOrDefault()
					}).ToList();

			return dumps;
		}

		/// <summary>
		/// Loads the fuel breakdown for the summary; on a read-only screen every row is marked
		/// read-only before it is stored.
		/// </summary>
		private async Task SetFuelSummaryForPortEventAsync(
			PortEventRobSummaryRequest request, CancellationToken token)
		{
			List<PortEventAttributeDetail> response = null;
			AddIsBusy();
			try
			{
				response =
					await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			if (response != null && response.Any() && _portRobDetailSummary != null)
			{
				if (!CanEditView)
				{
					response.ForEach(obj => obj.IsReadOnly = true);
				}

				lock (_portRobDetailSummary)
				{
					_portRobDetailSummary.FuelRobBreakDown = response;
				}
			}
		}

		/// <summary>
		/// Any running-hours property change re-queries commands; DettachPropertyChange removes
		/// this handler.
		/// </summary>
		private void AttachPropertyChange()
		{
			if (RunningHours != null)
			{
				RunningHours.PropertyChanged += OnPropertyChanged;
			}
		}

		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaiseCommandChanges();
		}

		private bool CanSaveEosp()
		{

			// && binds before ||, so this reads as (context present and dirty) or EditROBVisible;
			// an EOSP with the Edit ROB button can be saved unchanged.
			return NavigationContext != null && NavigationContext.IsDirty || EditROBVisible;
		}
		/// <summary>
		/// Builds the three section bookmarks; the HeaderName values must match the names
		/// SetValidationIndications passes, and ControlNameToNavigate names the view element each
		/// bookmark leads to.
		/// </summary>
		private void InitialiseBookmarkItems()
		{
			SpecialisedObservableCollection<BookmarkItem> items = new SpecialisedObservableCollection<BookmarkItem>(NavigationContext);
			items.Add(new BookmarkItem
			{
				HeaderName = "Fuel ROB",
				ControlNameToNavigate = "ExpanderFuelROB",
				PathIconName = "ComponentGeometry",
				IsTopNode = true,
				IsRequired = true
			});

			items.Add(new BookmarkItem
			{
				HeaderName = "Running Hours",
				ControlNameToNavigate = "ExpanderRunningHours",
				PathIconName = "ScheduleGeometry",
				IsTopNode = true,
				IsRequired = true
			});

			items.Add(new BookmarkItem
			{
				HeaderName = "Comments",
				ControlNameToNavigate = "ExpanderComments",
				PathIconName = "RequestDocumentGeometry",
				IsTopNode = true,
				IsRequired = true
			});
			BookmarkItems = items;
		}

		/// <summary>
		/// Copies tank, new-tank and running-hour rows into the entity, refreshes section marks,
		/// then looks for prerequisite events. Going on means: in NRS mode, send the validated
		/// entity to the parent and close; otherwise start the async save, whose completion arrives
		/// in PortEventDetailsSaveExecuted.
		/// </summary>
		private void SaveEosp()
		{
			SetOtherDetailsBeforeSave();
			SetValidationIndications();
			List<VoyageReportingMenuItem> missingEvents = GetRequiredEventList();
			// The FAOP check counts only for AddFAOP events, while missing required events open
			// the confirmation for any event type.
			if (AddFaopPortCallConfirmationViewModel.HasMissingEvents(_faopValidationCheck)
					&& PortEventDetails != null &&
					Equals(PortEventDetails.PpfId, PortEventType.AddFAOP.GetKeyValue())
					|| (missingEvents != null && missingEvents.Any()))
			{
				VMService.ModuleNavigationService.VoyageReporting.NavigateToAddFaopPortCallConfirmation
				(
					NavigationContext,
					new VoyageListParameter
					{
						FaopValidationCheck = _faopValidationCheck,
						EventDescs = missingEvents,
						AlertAction = (canProceed) =>
						{
							if (canProceed)
							{
								if (_parameter != null && _parameter.IsNrsMode && PortEventDetails.Validate() && !_isInitialised)
								{
									// The entity, with the parameter's event details attached,
									// goes to the parent registered under ParentId instead of
									// being saved here.
									PortEventDetails _portCall = new PortEventDetails();
									_portCall = PortEventDetails.Entity;
									_portCall.EventDetails = _parameter.PortCallDetails.EventDetails;
									Messenger.Default.Send<PortEventDetails>(_portCall, _parameter.ParentId);
									CloseAfterSave();
								}
								else if (_parameter != null && !_parameter.IsNrsMode && PortEventDetails.Validate())
								{
									SaveEospAsync();
								}
							}
						}
					});
			}
			else
			{
				// Same NRS and save branches as the confirmation callback, run directly when
				// nothing is missing.
				if (_parameter != null && _parameter.IsNrsMode && PortEventDetails.Validate() && !_isInitialised)
				{
					PortEventDetails _portCall = new PortEventDetails();
					_portCall = PortEventDetails.Entity;
					_portCall.EngineRunningHours = PortEventDetails.Entity.EngineRunningHours;
					_portCall.EventDetails = _parameter.PortCallDetails.EventDetails;
					Messenger.Default.Send<PortEventDetails>(_portCall, _parameter.ParentId);
					CloseAfterSave();
				}
				else if (_parameter != null && !_parameter.IsNrsMode && PortEventDetails.Validate())
				{
					SaveEospAsync();
				}
			}
		}

		/// <summary>
		/// Reads the vessel attribute setting as XML with root Response into rules. A rule applies
		/// when its comma-separated EventType list contains the current PpfId; each id in its
		/// MissingEventType list that is not among ActivityEventIds but appears in EventDescs adds
		/// that menu item. Returns null when nothing is missing or data is absent.
		/// </summary>
		private List<VoyageReportingMenuItem> GetRequiredEventList()
		{
			List<VoyageReportingMenuItem> requiredEvents = new List<VoyageReportingMenuItem>();
			if (_parameter != null && _parameter.EventDescs != null && _parameter.EventDescs.Any() && PortEventDetails != null && !string.IsNullOrWhiteSpace(PortEventDetails.PpfId) && vesAttribute != null && vesAttribute.Any())
			{
				IList<VesselAttributeSpecific> vesLookupSpecifics = vesAttribute.FirstOrDefault().VlkSetting.GetObjectFromXML<VesselAttributeSpecific>("Response");
				ExtensionMethods.ForEach(vesLookupSpecifics, x =>
				{
					var idList = x.EventType.Split(',').Select(item => item.Trim()).ToList();
					var missingEvents = x.MissingEventType.Split(',').Select(item => item.Trim()).ToList();
					// Example: rule EventType "A, B" and MissingEventType "C, D", current PpfId B,
					// ActivityEventIds containing C: only D is added, if EventDescs has it. Items
					// are trimmed, so spaces after commas do not matter.
					if (idList != null && idList.Any(s => s == PortEventDetails.PpfId) && missingEvents != null && missingEvents.Any())
					{
						missingEvents.ForEach(e =>
						{
							if (_parameter.ActivityEventIds == null || !_parameter.ActivityEventIds.Any(a => a == e))
							{
								if (_parameter.EventDescs.Any(i => i.PpfId == e))
									requiredEvents.Add(_parameter.EventDescs.FirstOrDefault(i => i.PpfId == e));
							}
						});
					}
				});
			}
			return requiredEvents != null && requiredEvents.Any() ? requiredEvents : null;
		}

		/// <summary>
		/// Stamps the template id, saves through the details view model, then uploads any ECDIS
		/// waypoints. An upload failure shows an alert with the error text, and the dirty mark is
		/// removed either way.
		/// </summary>
		private async Task SaveEospAsync()
		{
			if (PortEventDetails != null)
			{
				AddIsBusy();
				if (_parameter != null)
				{
					PortEventDetails.Entity.TemplateId = _parameter.TemplateId;
				}

				await PortEventDetails.Save();
				RemoveIsBusy();
			}

			if (_ecdisWaypoints != null)
			{
				AddIsBusy();
				try
				{
					await
							VMService.DataService.VesselGeolocationService.SetEcdisWaypoints(_ecdisWaypoints);
				}
				catch (Exception e)
				{
					string ecdisFailMessage =
							string.Format("Error when uploading ECDIS File {0}", e.Message);
					VMService.DialogService.AlertOnUI(MessageType.Critical, ecdisFailMessage);
				}
				RemoveIsBusy();
				RemoveIsDirty();
			}
		}



		/// <summary>
		/// Runs before validation so the entity holds the current tank breakdown, new tanks and
		/// changed running hours; each may be null when nothing applies.
		/// </summary>
		private void SetOtherDetailsBeforeSave()
		{
			if (PortEventDetails != null && PortEventDetails.Entity != null)
			{
				PortEventDetails.Entity.FuelRobBreakDown = GetRobGradeList();
				PortEventDetails.Entity.NewTanks = GetNewTanksForEosp();
				PortEventDetails.Entity.EngineRunningHours = GetRunningHours();
			}
		}


		private void OnValueChanged(object sender, EventArgs e)
		{
			RaiseCommandChanges();
		}

		/// <summary>
		/// Only for the AddFAOP event type; the result is reset first so a cancelled load leaves
		/// null rather than an older check.
		/// </summary>
		private async Task SetCheckFaopValidationAsync(string posId, string ppfId, CancellationToken token)
		{
			if (!string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) &&
					Equals(ppfId, PortEventType.AddFAOP.GetKeyValue()))
			{
				_faopValidationCheck = null;
				AddIsBusy();
				try
				{
					_faopValidationCheck =
							await VMService.DataService.VesselServiceCoreAPI.CheckFaopValidation(posId, token);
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

		/// <summary>
		/// Loads the two lookups in parallel; each setter resets its field to null first, so a
		/// cancelled load leaves null.
		/// </summary>
		private async Task InitRobLooupsAsync(CancellationToken token)
		{
			await Task.WhenAll(
					SetFuelTypesAsync(token),
					SetConsumptionCategoryAttributesAsync(token)
			);
		}

		private async Task SetFuelTypesAsync(CancellationToken token)
		{
			_fuelTypes = null;
			AddIsBusy();
			try
			{
				_fuelTypes =
						await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
								new List<PosAttributeLookupCode>
								{
						 PosAttributeLookupCode.Fuel
								}, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		private async Task SetConsumptionCategoryAttributesAsync(CancellationToken token)
		{
			_consumptionCategoryAttributes = null;
			AddIsBusy();
			try
			{
				_consumptionCategoryAttributes =
						await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
								new List<PosAttributeLookupCode>
								{
						 PosAttributeLookupCode.ConsumptionCategoryAttributes
								}, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}


		private bool CanAddFuelTank()
		{
			return true;
		}

		/// <summary>
		/// Opens the tank picker with the vessel, this screen's ID as parent and the TankIds of all
		/// non-deleted rows. The chosen tanks return through the message registered in the
		/// constructor.
		/// </summary>
		private void AddFuelTank()
		{
			if (_parameter != null)
			{
				List<string> selectedItemIds = new List<string>();
				if (RobGradeFuels != null && RobGradeFuels.Any(x => !x.IsDeleted))
				{
					selectedItemIds = RobGradeFuels.Where(x => !x.IsDeleted)
						.Select(x => x.TankId).ToList();
				}
				var param = new Dictionary<string, object>
				{
					{"VesselId",_parameter.VesselId},
					{"ParentId",ID},
					{"SelectedStatusIds",selectedItemIds}
				};
				VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(
						NavigationContext, param);
			}
		}

		/// <summary>
		/// Adds one new row per tank the picker returned: type name from the FuelType enum key,
		/// attribute FuelAccum, plus the duplicate check and command refresh hooks. Each Add raises
		/// the collection-changed handler, which reapplies editability.
		/// </summary>
		private void GetNewFuelData(List<VoyageFuelTankDetail> tankDetails)
		{
			if (tankDetails != null && tankDetails.Any())
			{
				if (RobGradeFuels == null)
				{
					RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
					RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
				}
				tankDetails.ForEach(x =>
				{
					PortCallFuelTankDetailViewModel fuelTank = new PortCallFuelTankDetailViewModel(NavigationContext, false)
					{
						RobTypeId = x.RobTypeId,
						FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
						AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
						TankId = x.TankId,
						TankName = x.TankName,
						TankCapacity = x.TankCapacity,
						VesselId = _parameter != null ? _parameter.VesselId : null,
						IsNew = true,
						CheckForDuplicateTank = OnCheckForDuplicateTank
					};
					fuelTank.OnInitailise();
					fuelTank.PropertyChanged += OnPropertyChanged;
					RobGradeFuels.Add(fuelTank);
				});

			}
		}

		/// <summary>
		/// On any add or removal, reapplies grade and tank editability to all rows and re-queries
		/// Save.
		/// </summary>
		private void RobGradeFuelsCollectionChanged(object sender,
		  NotifyCollectionChangedEventArgs eventOccurred)
		{
			if (RobGradeFuels != null)
			{
				RobGradeFuels.CheckIsAnyGradeEditable(CanEditRobs);
				RobGradeFuels.CheckIsAnyTankEditable(CanEditRobs);
			}

			RaiseCommandChanges();
		}


		/// <summary>
		/// Per-row check: true when more than one non-deleted row has this row's TankId, whatever
		/// its fuel type. Example: two live rows for tank T1 give true; one live and one deleted
		/// give false.
		/// </summary>
		private bool OnCheckForDuplicateTank(PortCallFuelTankDetailViewModel obj)
		{
			if (RobGradeFuels != null && RobGradeFuels.Any() && obj != null)
			{
				return RobGradeFuels.Count(x => !x.IsDeleted && string.Equals(obj.TankId, x.TankId)) > 1;
			}

			return false;
		}


		/// <summary>
		/// For a new event: an EOSP with previous EOSP data takes rows from it, every other case
		/// from the ROB summary. Every row, old and new, is then initialised, hooked for command
		/// refresh and duplicate checks, and given the current ROB editability.
		/// </summary>
		private void SetDataForRobFuelGradeForAdd()
		{
			if (RobGradeFuels == null)
			{
				RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
				RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
			}

			if (_parameter.PpfId == PortEventType.EOSP.GetKeyValue() && (SeaPassageEospDetails != null || _currentPositionEospDetails != null))
			{
				SetRobFuelGradeDataForAddEospEvent();
			}
			else
			{
				SetRobFuelGradeDataForAddOtherEvents();
			}

			if (RobGradeFuels != null && RobGradeFuels.Any())
			{
				RobGradeFuels.ToList().ForEach(x =>
				{
					x.OnInitailise();
					x.PropertyChanged += OnPropertyChanged;
					x.CheckForDuplicateTank += OnCheckForDuplicateTank;
				});
				RobGradeFuels.CheckIsAnyGradeEditable(CanEditRobs);
				RobGradeFuels.CheckIsAnyTankEditable(CanEditRobs);
			}
		}

		/// <summary>
		/// Sources for a new EOSP, in order: the sea passage's per-tank FuelAccum rows with value
		/// above 0; else one row per fuel type with a positive total in its FuelRob; without a sea
		/// passage, the previous port event's FuelAccum rows, or its positive FuelRob rows.
		/// FuelAccum rows matching an existing row by type and tank update it instead of adding.
		/// </summary>
		private void SetRobFuelGradeDataForAddEospEvent()
		{
			if (SeaPassageEospDetails != null && RobGradeFuels != null)
			{
				if (SeaPassageEospDetails.NoonReportFuelROBList != null && SeaPassageEospDetails.NoonReportFuelROBList.Any(x => x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()))
				{
					SeaPassageEospDetails.NoonReportFuelROBList.Where(x => x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue() && x.Value > 0)
					.ToList().ForEach(x =>
					{
						var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;

						RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
						{
							RobTypeId = x.RobTypeId,
							FuelType = fuelType != null ? fuelType.Description : null,
							VesselId = _parameter != null ? _parameter.VesselId : null,
							CurrentValue = x.Value,
							PreviousValue = x.Value,
							TankId = x.TankId,
							TankName = x.TankName,
							GradeName = x.GradeName,
							TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
							GradeId = x.GrdId,
							AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
							IsNew = true
						});
					});
				}
				else if (SeaPassageEospDetails.FuelRob != null)
				{
					if (SeaPassageEospDetails.FuelRob.FoRob > 0)
					{
						// GetTank makes a type-level row without a tank; previous and current both
						// start at the total, so FoRob 420.5 gives 420.5 for both.
						RobGradeFuels.Add(GetTank(true, FuelType.HSFO, (decimal?)_seaPassageEospDetails.FuelRob.FoRob));
					}

					if (SeaPassageEospDetails.FuelRob.DoRob > 0)
					{
						RobGradeFuels.Add(GetTank(true, FuelType.DO, (decimal?)_seaPassageEospDetails.FuelRob.DoRob));

					}

					if (SeaPassageEospDetails.FuelRob.LsfoRob > 0)
					{
						RobGradeFuels.Add(GetTank(true, FuelType.LSFO,
								(decimal?)_seaPassageEospDetails.FuelRob.LsfoRob));
					}

					if (SeaPassageEospDetails.FuelRob.GoRob > 0)
					{
						RobGradeFuels.Add(GetTank(true, FuelType.GO, (decimal?)_seaPassageEospDetails.FuelRob.GoRob));
					}

					if (SeaPassageEospDetails.FuelRob.LngRob > 0)
					{
						RobGradeFuels.Add(GetTank(true, FuelType.LNG, _seaPassageEospDetails.FuelRob.LngRob));
					
					}
				}
			}
			else if (RobGradeFuels != null && _currentPositionEospDetails != null && _currentPositionEospDetails.FuelRobBreakDown != null && _currentPositionEospDetails.FuelRobBreakDown.Any())
			{
				if (_currentPositionEospDetails.FuelRobBreakDown.Any(x => x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()))
				{
					_currentPositionEospDetails.FuelRobBreakDown.Where(x => x.AttributeId ==
						ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()).ToList().ForEach(x =>
						{
							var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;

							if (RobGradeFuels != null && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()))
							{
								var existingFuelType = RobGradeFuels.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue());
								if (existingFuelType != null)
								{
									existingFuelType.PreviousValue = x.Value;
									existingFuelType.CurrentValue = x.Value;
								}
							}
							else
							{
								RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
								{
									RobTypeId = x.RobTypeId,
									FuelType = fuelType != null ? fuelType.Description : null,
									VesselId = _parameter != null ? _parameter.VesselId : null,
									PreviousValue = x.Value,
									CurrentValue = x.Value,
									TankId = x.TankId,
									GradeId = x.GrdId,
									AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
									IsDeleted = x.IsDeleted,
									IsNew = true
								});
							}
						});
				}
				else if (_currentPositionEospDetails.FuelRobBreakDown.Any(x => x.AttributeId == ConsumptionCategoryAttribute.FuelRob.GetKeyValue() && x.Value > 0))
				{
					_currentPositionEospDetails.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId,
						ConsumptionCategoryAttribute.FuelRob.GetKeyValue()) && x.Value > 0).ToList().ForEach(x =>
						{

							var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
							if (RobGradeFuels != null && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()))
							{
								var existingFuelType = RobGradeFuels.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue());

								if (existingFuelType != null)
								{
									existingFuelType.PreviousValue = x.Value;
									existingFuelType.CurrentValue = x.Value;
								}
							}
							else
							{
								RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
								{
									RobTypeId = x.RobTypeId,
									FuelType = fuelType != null ? fuelType.Description : null,
									VesselId = _parameter != null ? _parameter.VesselId : null,
									PreviousValue = x.Value,
									CurrentValue = x.Value,
									TankId = x.TankId,
									GradeId = x.GrdId,
									AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
									IsDeleted = x.IsDeleted,
									IsNew = true
								});
							}
						});
				}
			}
		}

		/// <summary>
		/// If the fuel lookup lacks the type, the row has no RobTypeId or FuelType text.
		/// </summary>
		private PortCallFuelTankDetailViewModel GetTank(bool isNew, FuelType fuelType, decimal? value)
		{
			var fuelTypeLkp = _fuelTypes != null ? _fuelTypes.FirstOrDefault(x => string.Equals(x.Identifier, fuelType.GetKeyValue())) : null;
			return new PortCallFuelTankDetailViewModel(NavigationContext, false)
			{
				RobTypeId = fuelTypeLkp != null ? fuelTypeLkp.Identifier : null,
				FuelType = fuelTypeLkp != null ? fuelTypeLkp.Description : null,
				PreviousValue = value,
				CurrentValue = value,
				VesselId = _parameter != null ? _parameter.VesselId : null,
				AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
				IsNew = isNew
			};
		}

		/// <summary>
		/// For events other than a new EOSP: prefers the summary's per-tank FuelAccum rows of any
		/// value, else its positive FuelRob rows. Previous and current start at the summary value,
		/// so they stay equal until edited.
		/// </summary>
		private void SetRobFuelGradeDataForAddOtherEvents()
		{
			if (RobGradeFuels != null && _portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any())
			{
				if (_portRobDetailSummary.FuelRobBreakDown.Any(x =>
						x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()))
				{
					_portRobDetailSummary.FuelRobBreakDown.Where(x => x.AttributeId ==
						ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()).
					ToList().ForEach(x =>
					{
						var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
						if (RobGradeFuels != null && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()))
						{
							var existingFuelType = RobGradeFuels.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue());
							if (existingFuelType != null)
							{
								existingFuelType.PreviousValue = x.Value;
								existingFuelType.CurrentValue = x.Value;
							}
						}
						else
						{
							RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
							{
								RobTypeId = x.RobTypeId,
								FuelType = fuelType != null ? fuelType.Description : null,
								VesselId = _parameter != null ? _parameter.VesselId : null,
								PreviousValue = x.Value,
								CurrentValue = x.Value,
								TankId = x.TankId,
								GradeId = x.GrdId,
								TankName = x.TankName,
								TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
								GradeName = x.GradeName,
								AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
								IsDeleted = x.IsDeleted,
								IsNew = true
							});
						}
					});
				}
				else if (_portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == ConsumptionCategoryAttribute.FuelRob.GetKeyValue() && x.Value > 0))
				{
					_portRobDetailSummary.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId,
						ConsumptionCategoryAttribute.FuelRob.GetKeyValue()) && x.Value > 0).ToList().ForEach(x =>
						{
							var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
							if (RobGradeFuels != null && RobGradeFuels.Any(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue()))
							{
								var existingFuelType = RobGradeFuels.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == ConsumptionCategoryAttribute.FuelAccum.GetKeyValue());

								if (existingFuelType != null)
								{
									existingFuelType.PreviousValue = x.Value;
									existingFuelType.CurrentValue = x.Value;
								}
							}
							else
							{
								RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
								{
									RobTypeId = x.RobTypeId,
									FuelType = fuelType != null ? fuelType.Description : null,
									VesselId = _parameter != null ? _parameter.VesselId : null,
									PreviousValue = x.Value,
									CurrentValue = x.Value,
									TankId = x.TankId,
									GradeId = x.GrdId,
									TankName = x.TankName,
									TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
									GradeName = x.GradeName,
									AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
									IsDeleted = x.IsDeleted,
									IsNew = true
								});
							}
						});
				}
			}
		}

		/// <summary>
		/// Rebuilds rows from the saved event. FuelAccum rows take the saved value as current and,
		/// as previous, the ConsumptionExpRob row with the same type, tank and grade, or the
		/// current value when none exists; their ids let GetRobGradeList tell saved rows from new
		/// ones. Without FuelAccum rows, positive FuelRob rows are used, matched to a previous row
		/// by type only and carrying no CurrentPpeId.
		/// </summary>
		private void SetDataForRobFuelGradeForEdit()
		{
			if (RobGradeFuels == null)
			{
				RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
				RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
			}
			if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
			{
				if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, ConsumptionCategoryAttribute.FuelAccum.GetKeyValue())))
				{
					PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, ConsumptionCategoryAttribute.FuelAccum.GetKeyValue())).ToList()
					.ForEach(x =>
					{
						var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
						var previousFuelRob = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, ConsumptionCategoryAttribute.ConsumptionExpRob.GetKeyValue()) && f.RobTypeId == x.RobTypeId && f.TankId == x.TankId && f.GrdId == x.GrdId);
						RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
						{
							RobTypeId = x.RobTypeId,
							FuelType = fuelType != null ? fuelType.Description : null,
							VesselId = _parameter != null ? _parameter.VesselId : null,
							CurrentPpeId = x.PpeId,
							CurrentValue = x.Value,
							PreviousPpeId = previousFuelRob != null ? previousFuelRob.PpeId : null,
							PreviousValue = previousFuelRob != null ? previousFuelRob.Value : x.Value,
							TankId = x.TankId,
							GradeId = x.GrdId,
							TankName = x.TankName,
							TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
							GradeName = x.GradeName,
							AttributeId = x.AttributeId,
							IsDeleted = x.IsDeleted
						});
					});
				}
				else
				{
					PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, ConsumptionCategoryAttribute.FuelRob.GetKeyValue()) && x.Value > 0).ToList()
					.ForEach(x =>
					{
						var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
						var previousFuelBreakDown = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => string.Equals(f.AttributeId, ConsumptionCategoryAttribute.ConsumptionExpRob.GetKeyValue()) && f.RobTypeId == x.RobTypeId);
						RobGradeFuels.Add(new PortCallFuelTankDetailViewModel(NavigationContext, false)
						{
							RobTypeId = x.RobTypeId,
							FuelType = fuelType != null ? fuelType.Description : null,
							VesselId = _parameter != null ? _parameter.VesselId : null,
							CurrentValue = x.Value,
							PreviousValue = previousFuelBreakDown != null ? previousFuelBreakDown.Value : x.Value,
							TankId = x.TankId,
							GradeId = x.GrdId,
							AttributeId = ConsumptionCategoryAttribute.FuelAccum.GetKeyValue(),
							TankName = x.TankName,
							TankCapacity = Convert.ToDecimal(x.TankCapacity ?? 0),
							GradeName = x.GradeName,
							IsDeleted = x.IsDeleted
						});
					});
				}
			}

			if (RobGradeFuels != null && RobGradeFuels.Any())
			{
				RobGradeFuels.ToList().ForEach(x =>
				{
					x.OnInitailise();
					x.PropertyChanged += OnPropertyChanged;
					x.CheckForDuplicateTank += OnCheckForDuplicateTank;
				});
				RobGradeFuels.CheckIsAnyGradeEditable(CanEditRobs);
				RobGradeFuels.CheckIsAnyTankEditable(CanEditRobs);
			}
		}

		/// <summary>
		/// Inserts a slop tank entry, built from the SlopTank key and description, at the head of
		/// the list.
		/// </summary>
		private void AddTankCapacityLookup(List<Lookup> source)
		{
			if (source == null)
			{
				source = new List<Lookup>();
			}
			Lookup lookupSLopTank = new Lookup
			{
				Identifier = ConsumptionCategoryAttribute.SlopTank.GetKeyValue(),
				Description = ConsumptionCategoryAttribute.SlopTank.GetDescription(),
			};
			source.Insert(0, lookupSLopTank);
		}

		/// <summary>
		/// Save-time check: fails with a critical alert when two non-deleted rows share both TankId
		/// and RobTypeId. Example: T1/HSFO twice fails; T1/HSFO with T1/DO passes here although the
		/// per-row check flags them.
		/// </summary>
		private bool CheckForDuplicateTank()
		{
			if (RobGradeFuels != null && RobGradeFuels.Any() && RobGradeFuels.Where(x => !x.IsDeleted).GroupBy(x => new { x.TankId, x.RobTypeId }).Any(g => g.Count() > 1))
			{
				VMService.DialogService.AlertOnUI(MessageType.Critical, "Tank cannot be repeated");
				return false;
			}

			return true;
		}
		#region VesselHeader
		/// <summary>
		/// Creates the header view model once and reloads it for the given vessel; busy covers the
		/// reload.
		/// </summary>
		private async Task GetVesselHeaderDetail(string vesselId)
		{
			if (VesselHeaderDetail == null)
			{
				VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, this.ID);
			}

			VesselHeaderDetail.VesselId = vesselId;
			AddIsBusy();
			await VesselHeaderDetail.RefreshDetail();
			RemoveIsBusy();
		}
		#endregion

		#region SetValidFailed BKMark
		/// <summary>
		/// Re-adds comment validations, then sets each bookmark's flag from whether its section
		/// currently shows a validation indication; does nothing without event details.
		/// </summary>
		private void SetValidationIndications()
		{
			if (PortEventDetails != null)
			{
				#region Comments
				PortEventDetails.AddCommentValidations();
				if (PortEventDetails.ValidationIndicationIsVisible())
				{
					UpdateBookMarkValidation("Comments", true);

				}
				else
				{
					UpdateBookMarkValidation("Comments", false);
				}
				#endregion

				#region Running Hours
				if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.ValidationIndicationIsVisible())
				{
					UpdateBookMarkValidation("Running Hours", true);

				}
				else
				{
					UpdateBookMarkValidation("Running Hours", false);

				}
				#endregion

				#region Fuel ROB
				if (RobGradeFuels != null && RobGradeFuels.ValidationIndicationIsVisible())
				{
					UpdateBookMarkValidation("Fuel ROB", true);

				}
				else
				{
					UpdateBookMarkValidation("Fuel ROB", false);

				}
				#endregion
			}
		}

		/// <summary>
		/// The assignment sits inside the FirstOrDefault predicate: with true the search stops
		/// after the first bookmark with that header, with false every bookmark with that header is
		/// set. The three header names are distinct, so one bookmark changes either way.
		/// </summary>
		public void UpdateBookMarkValidation(string headername, bool isValid)
		{
			if (isValid)
			{
				BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = true);
			}
			else if (!isValid)
			{
				BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = false);
			}
		}
		#endregion

		/// <summary>
		/// Counterpart of AttachPropertyChange.
		/// </summary>
		private void DettachPropertyChange()
		{
			if (RunningHours != null)
			{
				RunningHours.PropertyChanged -= OnPropertyChanged;
			}
		}

		/// <summary>
		/// Detaches handlers, cleans up and drops the child view models, clears the lookups and
		/// unregisters the tank message with the same token and handler used in the constructor,
		/// then runs the base cleanup.
		/// </summary>
		public override void Cleanup()
		{
			DettachPropertyChange();
			_saveCommand = null;
			_portCallHeaderDetailForEdit = null;
			if (SecurityList != null)
			{
				SecurityList.Clear();
				SecurityList = null;
			}

			if (VesselHeaderDetail != null)
			{
				VesselHeaderDetail.Cleanup();
				VesselHeaderDetail = null;
			}

			if (PortDetails != null)
			{
				PortDetails.Cleanup();
				PortDetails = null;
			}

			if (RunningHours != null)
			{
				RunningHours.Cleanup();
				RunningHours = null;
			}

			if (_bookmarkItems != null)
			{
				_bookmarkItems.Cleanup();
				_bookmarkItems = null;
			}

			if (PortEventDetails != null)
			{
				PortEventDetails.PropertyChanged -= OnPropertyChanged;
				PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
				PortEventDetails.Cleanup();
				PortEventDetails = null;
			}
			if (_fuelTypes != null)
			{
				_fuelTypes.Clear();
				_fuelTypes = null;
			}
			if (_consumptionCategoryAttributes != null)
			{
				_consumptionCategoryAttributes.Clear();
				_consumptionCategoryAttributes = null;
			}

			if (_robGradeFuels != null)
			{
				_robGradeFuels.Cleanup();
				_robGradeFuels = null;
			}

			if (_currentPositionEospDetails != null)
			{
				_currentPositionEospDetails = null;
			}
			if (_vesselInIceConditionList != null)
			{
				_vesselInIceConditionList.Clear();
				_vesselInIceConditionList = null;
			}
			HeaderDates = null;
			_addFuelTankCommand = null;
			Messenger.Default.Unregister<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);
			base.Cleanup();
		}

	}
}
