using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
	public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
	{

		#region Properties
		List<PortEventAttributeDetail> _tankList;
		List<PortEventAttributeMappingDetail> _consumptionList;
		/// <summary>
		/// Starts false, so the view model begins uninitialised.
		/// </summary>
		bool _isInitialised = false;
		List<PosCharterHistory>  _charterHistory;
		List<VoyageDailyOrderDetailsResponse> _dailyOrderHistory;
		List<VoyageDailyOrderDetailsResponse> _voyageOrderHistory;
		PreviousSeaPassageDetails _previousSeaPassageDetails;
		VoyageListParameter _parameter;
		/// <summary>
		/// This is a plain auto-property with no change notification, so bindings do not see it
		/// being reassigned after they first read it.
		/// </summary>
		public VoyageActivityReport VoyageActivity { get; set; }
		SeaPassageHeaderDetail _headerDetailForEdit;
		ValidateCargoDischargeResponse _validateCargoDischargeResponse;
		/// <summary>
		/// Raises PropertyChanged through Set, so bound controls follow a change between view and
		/// edit mode.
		/// </summary>
		private bool _isViewMode;
		public bool IsViewMode
		{
			get => _isViewMode;
			set
			{
				Set(() => IsViewMode, ref _isViewMode, value);
			}
		}
		private string _vesselId;

		/// <summary>
		/// Starts false.
		/// </summary>
		private bool _canFetchLatestVerificationDataFromOffice = false;
		private bool _showDataOutsideRange = false;
		private bool _isFetchingVerificationDataFromOffice = false;

		/// <summary>
		/// Starts false, and _enhancedNoonReportId starts null until it is set.
		/// </summary>
		private bool _isEnhancedNoonReportIdFetched = false;
		private string _enhancedNoonReportId;

		/// <summary>
		/// These running-hour and consumption totals start as null rather than zero, so a total
		/// that has not been set can be told apart from a real value of zero.
		/// </summary>
		private decimal? _totalDGRunningHrs = null;
		private decimal? _totalBoilerRunningHrs = null;
		private decimal? _totalIGSRunningHrs = null;
		private decimal? _totalMEConsumption = null;

		/// <summary>
		/// Starts null, like the running-hour totals above.
		/// </summary>
		private decimal? _totalDGConsumption = null;
		private decimal? _totalBoilerConsumption = null;
		private decimal? _totalIGSConsumption = null;

		private List<string> _outsideRangeFields;
		private List<DigitalVerificationDetailResponse> _digitalVerificationAttributes;
		private List<DigitalVerificationDetailResponse> _verificationAttributeData;
		/// <summary>
		/// Digital verification and consumption editing are both off until they are set to true.
		/// </summary>
		private bool _isDigitalVerificationEnable = false;
		private bool _canEditConsumption = false;
		private string _comparisionReportDetails;

		private VesselUserMain _currentUser;
		private object _outsideRangeMessage;

		/// <summary>
		/// Starts false.
		/// </summary>
		private bool _isAutoVerificationOfEventPossible = false;
		private bool _enableCargoBoilOffForConsumption;

		/// <summary>
		/// Starts false, so an event is not treated as being in ice conditions until this is set.
		/// </summary>
		private bool _isEventInIceCondition = false;
		private string _entryEventId;
		private PosActivityTypeDetail _posActivityType;
		private string _currentEventLabel;
		private int? _serviceSpeed;
		private decimal? _serviceSpeedDecimal;
		private decimal? _expectedDistance;
		private DateTime? _previousNoonDate;
		/// <summary>
		/// Gets or sets the deck expander.
		/// </summary>
		/// <value>The deck expander.</value>
		public ExpanderHeaderDetailsViewModel DeckExpander
		{
			get => _deckExpander;
			set
			{
				Set(() => DeckExpander, ref _deckExpander, value);
			}
		}

		/// <summary>
		/// Gets or sets the engine expander.
		/// </summary>
		/// <value>The engine expander.</value>
		public ExpanderHeaderDetailsViewModel EngineExpander
		{
			get => _engineExpander;
			set
			{
				Set(() => EngineExpander, ref _engineExpander, value);

			}
		}
		private ExpanderHeaderDetailsViewModel _deckExpander;
		private ExpanderHeaderDetailsViewModel _engineExpander;

		/// <summary>
		/// Gets or sets the noon report.
		/// </summary>
		/// <value>The noon report.</value>
		public Common.Module.ViewModelBase.NoonReportDetailsViewModel NoonReport
		{
			get => this._noonReport;
			set
			{
				Set(() => this.NoonReport, ref this._noonReport, value);

			}
		}
		private Common.Module.ViewModelBase.NoonReportDetailsViewModel _noonReport;

		/// <summary>
		/// Gets or sets the navigation.
		/// </summary>
		/// <value>The navigation.</value>
		public NoonNavigationViewModel Navigation
		{
			get => _navigation;
			set
			{
				Set(() => Navigation, ref _navigation, value);
			}
		}
		NoonNavigationViewModel _navigation;

		/// <summary>
		/// Gets or sets the vessel draft.
		/// </summary>
		/// <value>The vessel draft.</value>
		public NoonVesselDraftViewModel VesselDraft
		{
			get => _vesselDraft;
			set
			{
				Set(() => VesselDraft, ref _vesselDraft, value);
			}
		}
		NoonVesselDraftViewModel _vesselDraft;

		/// <summary>
		/// Gets or sets the slips.
		/// </summary>
		/// <value>The slips.</value>
		public NoonSlipViewModel Slips
		{
			get => _slips;
			set
			{
				Set(() => Slips, ref _slips, value);
			}
		}
		NoonSlipViewModel _slips;

		/// <summary>
		/// Gets or sets the power output.
		/// </summary>
		/// <value>The power output.</value>
		public NoonPowerOutputViewModel PowerOutput
		{
			get => _powerOutput;
			set
			{
				Set(() => PowerOutput, ref _powerOutput, value);
			}
		}
		NoonPowerOutputViewModel _powerOutput;

		/// <summary>
		/// Gets or sets the running hours.
		/// </summary>
		/// <value>The running hours.</value>
		public NoonRunningHoursViewModel RunningHours
		{
			get => _runningHours;
			set
			{
				Set(() => RunningHours, ref _runningHours, value);
			}
		}
		NoonRunningHoursViewModel _runningHours;

		/// <summary>
		/// Gets or sets the weather.
		/// </summary>
		/// <value>The weather.</value>
		public NoonWeatherViewModel Weather
		{
			get => _weather;
			set
			{
				Set(() => Weather, ref _weather, value);
			}
		}
		NoonWeatherViewModel _weather;

		/// <summary>
		/// Gets or sets the weather24 HRS.
		/// </summary>
		/// <value>The weather24 HRS.</value>
		public NoonWeather24HrsViewModel Weather24Hrs
		{
			get => _weather24Hrs;
			set
			{
				Set(() => Weather24Hrs, ref _weather24Hrs, value);
			}
		}
		NoonWeather24HrsViewModel _weather24Hrs;

		/// <summary>
		/// Gets or sets the lube oil.
		/// </summary>
		/// <value>The lube oil.</value>
		public NoonLubeOilViewModel LubeOil
		{
			get => _lubeOil;
			set
			{
				Set(() => LubeOil, ref _lubeOil, value);
			}
		}
		NoonLubeOilViewModel _lubeOil;

		/// <summary>
		/// Gets or sets the fresh water.
		/// </summary>
		/// <value>The fresh water.</value>
		public NoonFreshWaterViewModel FreshWater
		{
			get => _freshWater;
			set
			{
				Set(() => FreshWater, ref _freshWater, value);
			}
		}
		NoonFreshWaterViewModel _freshWater;

		/// <summary>
		/// Gets or sets the waste rob.
		/// </summary>
		/// <value>The waste rob.</value>
		public NoonWasteROBViewModel WasteROB
		{
			get => _wasteRob;
			set
			{
				Set(() => WasteROB, ref _wasteRob, value);
			}
		}
		NoonWasteROBViewModel _wasteRob;

		/// <summary>
		/// Gets or sets the fuel rob.
		/// </summary>
		/// <value>The fuel rob.</value>
		public NoonFuelROBViewModel FuelROB
		{
			get => _fuelROB;
			set
			{
				Set(() => FuelROB, ref _fuelROB, value);
			}
		}
		NoonFuelROBViewModel _fuelROB;

		/// <summary>
		/// Gets or sets the details.
		/// </summary>
		/// <value>The details.</value>
		public NoonDetailsViewModel Details
		{
			get => _details;
			set
			{
				Set(() => Details, ref _details, value);
			}
		}
		NoonDetailsViewModel _details;

		/// <summary>
		/// Gets or sets the comments.
		/// </summary>
		/// <value>The comments.</value>
		public NoonCommentsViewModel Comments
		{
			get => _comments;
			set
			{
				Set(() => Comments, ref _comments, value);
			}
		}
		NoonCommentsViewModel _comments;

		/// <summary>
		/// Gets or sets the break in passage.
		/// </summary>
		/// <value>The break in passage.</value>
		public NoonBreakInPassageViewModel BreakInPassage
		{
			get => _breakInPassage;
			set
			{
				Set(() => BreakInPassage, ref _breakInPassage, value);
			}
		}
		NoonBreakInPassageViewModel _breakInPassage;


		/// <summary>
		/// Has no XML summary, unlike its neighbours. It raises change notification like the other
		/// section properties.
		/// </summary>
		public Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel VesselHeaderDetail
		{
			get => _vesselHeaderDetail;
			set
			{
				Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
			}
		}
		Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel _vesselHeaderDetail;

		/// <summary>
		/// Gets or sets the port details.
		/// </summary>
		/// <value>The port details.</value>
		public Common.Module.ViewModelBase.PortActivityDetailsViewModel PortDetails
		{
			get => _portDetails;
			set
			{
				Set(() => PortDetails, ref _portDetails, value);
			}
		}

		/// <summary>
		/// Backs PortDetails and raises change notification through Set.
		/// </summary>
		Common.Module.ViewModelBase.PortActivityDetailsViewModel _portDetails;

		/// <summary>
		/// Gets or sets a value indicating whether this instance can edit view.
		/// </summary>
		/// <value><c>true</c> if this instance can edit view; otherwise, <c>false</c>.</value>
		public bool CanEditView
		{
			get => _canEditView;
			set
			{
				Set(() => CanEditView, ref _canEditView, value);
			}
		}
		bool _canEditView;

		/// <summary>
		/// Gets or sets the current noon date.
		/// </summary>
		/// <value>The current noon date.</value>
		public DateTime? CurrentNoonDate
		{
			get => _currentNoonDate;
			set
			{
				Set(() => CurrentNoonDate, ref _currentNoonDate, value);
			}
		}
		DateTime? _currentNoonDate;

		/// <summary>
		/// Gets or sets the previous report date.
		/// </summary>
		/// <value>The previous report date.</value>
		public DateTime? PreviousReportDate
		{
			get => _previousReportDate;
			set
			{
				Set(() => PreviousReportDate, ref _previousReportDate, value);
			}
		}
		DateTime? _previousReportDate;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is last event.
		/// </summary>
		/// <value><c>true</c> if this instance is last event; otherwise, <c>false</c>.</value>
		public bool IsLastEvent
		{
			get => _isLastEvent;
			set
			{
				Set(() => IsLastEvent, ref _isLastEvent, value);
			}
		}
		bool _isLastEvent;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is future activity already started.
		/// </summary>
		/// <value><c>true</c> if this instance is future activity already started; otherwise, <c>false</c>.</value>
		public bool IsFutureActivityAlreadyStarted
		{
			get => _isFutureActivityAlreadyStarted;
			set
			{
				Set(() => IsFutureActivityAlreadyStarted, ref _isFutureActivityAlreadyStarted, value);
			}
		}
		bool _isFutureActivityAlreadyStarted;

		/// <summary>
		/// Gets or sets a value indicating whether this instance can show IDL.
		/// </summary>
		/// <value><c>true</c> if this instance can show IDL; otherwise, <c>false</c>.</value>
		public bool CanShowIDL
		{
			get => _canShowIDL;
			set
			{
				Set(() => CanShowIDL, ref _canShowIDL, value);
			}
		}
		bool _canShowIDL;
		/// <summary>
		/// Defaults to true, so the save-as-draft option is visible unless something later turns it
		/// off.
		/// </summary>
		bool _canShowSaveAsDraft = true;

		/// <summary>
		/// Raises change notification through Set when its value changes.
		/// </summary>
		public bool CanShowSaveAsDraft
		{
			get => _canShowSaveAsDraft;
			set
			{
				Set(() => CanShowSaveAsDraft, ref _canShowSaveAsDraft, value);
			}
		}



		/// <summary>
		/// Gets or sets the complete command.
		/// </summary>
		/// <value>The complete command.</value>
		public RelayCommand CompleteCommand
		{
			get
			{
				// The command is built on first access and then reused, so bindings always see the
				// same instance. CanCompleteNoonReport is only re-evaluated when WPF requeries or
				// RaiseCanExecuteChanged is called, so state changes that affect it do not update
				// the button by themselves.
				return this._completeCommand
					?? (this._completeCommand = new RelayCommand(
						() => this.CompleteNoonReport(),
						() => this.CanCompleteNoonReport()));
			}
		}

		/// <summary>
		/// Gets the save as draft command.
		/// </summary>
		/// <value>The save as draft command.</value>
		public RelayCommand SaveAsDraftCommand
		{
			get
			{
				// Built lazily like CompleteCommand. CanSaveAsDraftNoonReport decides whether the
				// draft button is enabled, separately from CanShowSaveAsDraft, which only controls
				// whether it is shown.
				return this._saveAsDraftCommand
					?? (this._saveAsDraftCommand = new RelayCommand(
						() => this.SaveAsDraftNoonReport(),
						() => this.CanSaveAsDraftNoonReport()));
			}
		}

		RelayCommand _completeCommand;
		RelayCommand _saveAsDraftCommand;
		/// <summary>
		/// Gets or sets the save button content.
		/// </summary>
		/// <value>The save button content.</value>
		public string SaveButtonContent
		{
			get => _saveButtonContent;
			set
			{
				Set(() => SaveButtonContent, ref _saveButtonContent, value);
			}
		}
		string _saveButtonContent;


		/// <summary>
		/// Gets or sets a value indicating whether this instance is expand all.
		/// </summary>
		/// <value><c>true</c> if this instance is expand all; otherwise, <c>false</c>.</value>
		public bool IsExpandAll
		{
			get => _isExpandAll;
			set
			{
				// Set returns true only when the value actually changes, so the expanders are
				// pushed the new state once per real toggle and not on a repeated assignment of
				// the same value.
				if (Set(() => IsExpandAll, ref _isExpandAll, value))
				{
					// Both DeckExpander and EngineExpander must already be assigned before
					// IsExpandAll changes, otherwise these calls throw a NullReferenceException.
					this.DeckExpander.UpdateIsExpandedInternal(value);
					this.EngineExpander.UpdateIsExpandedInternal(value);
				}
			}
		}

		/// <summary>
		/// Starts true, so every section opens expanded and the first toggle collapses them.
		/// </summary>
		bool _isExpandAll = true;

		/// <summary>
		/// Gets or sets the expand all command.
		/// </summary>
		/// <value>The expand all command.</value>
		public RelayCommand ExpandAllCommand
		{
			get
			{
				// No CanExecute delegate is given, so this command is always enabled.
				return _expandAllCommand
					?? (_expandAllCommand = new RelayCommand(
						() => ExpandAllToggle()));
			}
		}
		RelayCommand _expandAllCommand;

		NoonConsumptionAdjustmentViewModel _consumptionAdjustmentDetails;

		/// <summary>
		/// Raises change notification through Set when its value changes.
		/// </summary>
		public NoonConsumptionAdjustmentViewModel ConsumptionAdjustmentDetails
		{
			get => _consumptionAdjustmentDetails;
			set
			{
				Set(() => ConsumptionAdjustmentDetails, ref _consumptionAdjustmentDetails, value);
			}
		}

		bool _canEditEventAfterVerification;

		/// <summary>
		/// Gets or sets a value indicating whether this instance can edit even after verification.
		/// </summary>
		/// <value><c>true</c> if this instance can edit after verification; otherwise, <c>false</c>.</value>
		public bool CanEditEventAfterVerification
		{
			get => _canEditEventAfterVerification;
			set
			{
				Set(() => CanEditEventAfterVerification, ref _canEditEventAfterVerification, value);
			}
		}

		/// <summary>
		/// Gets or sets the name of the template.
		/// </summary>
		/// <value>The name of the template.</value>
		public string TemplateName
		{
			get => this._templateName;
			set
			{
				this.Set(() => this.TemplateName, ref this._templateName, value);
			}
		}
		string _templateName;

		/// <summary>
		/// Gets or sets the bookmark items.
		/// </summary>
		/// <value>The bookmark items.</value>
		public SpecialisedObservableCollection<Common.Module.Bookmark.BookmarkItem> BookmarkItems
		{
			get => _bookmarkItems;
			set
			{
				Set(() => BookmarkItems, ref _bookmarkItems, value);
			}
		}
		SpecialisedObservableCollection<Common.Module.Bookmark.BookmarkItem> _bookmarkItems;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is daily event report.
		/// </summary>
		/// <value><c>true</c> if this instance is daily event report; otherwise, <c>false</c>.</value>
		public bool IsDailyEventReport
		{
			get => _isDailyEventReport;
			set
			{
				Set(() => IsDailyEventReport, ref _isDailyEventReport, value);
			}
		}
		bool _isDailyEventReport;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is sea passage basic template.
		/// </summary>
		/// <value><c>true</c> if this instance is sea passage basic template; otherwise, <c>false</c>.</value>
		public bool IsSeaPassageBasicTemplate
		{
			get => _isSeaPassageBasicTemplate;
			set
			{
				Set(() => IsSeaPassageBasicTemplate, ref _isSeaPassageBasicTemplate, value);
			}
		}
		bool _isSeaPassageBasicTemplate;

		/// <summary>
		/// Gets or sets the events.
		/// </summary>
		/// <value>The events.</value>
		public DailyPositionActivitiesEditableCollectionViewModel Events
		{
			get => _events;
			set
			{
				Set(() => Events, ref _events, value);
			}
		}
		DailyPositionActivitiesEditableCollectionViewModel _events;

		/// <summary>
		/// Gets or sets the last event date.
		/// </summary>
		/// <value>The last event date.</value>
		public DateTime? LastEventDate
		{
			get => _lastEventDate;
			set
			{
				Set(() => LastEventDate, ref _lastEventDate, value);
			}
		}
		DateTime? _lastEventDate;

		/// <summary>
		/// Shows the Actual Correction Factor date before first Noon Report.
		/// </summary>
		public bool ShowCIICorrection
		{
			get => _showCIICorrection;
			set
			{
				Set(() => ShowCIICorrection, ref _showCIICorrection, value);
			}
		}
		bool _showCIICorrection;

		#endregion Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AddEditSeaPassageNoonReportViewModel"/> class.
		/// </summary>
		public AddEditSeaPassageNoonReportViewModel()
			: base(string.Empty, string.Empty, null)
		{
			// Only the designer path builds content here. At runtime the constructor leaves every
			// section property null, so they must be assigned before the view binds to them or
			// before IsExpandAll is changed.
			if (this.IsInDesignMode)
			{
				// The design-time navigation context is hooked before the sections are created and
				// before InitialiseChildObjects and Initialise run.
				this.HookContext(NavigationContext.DesignContext());

				// Each section gets a new, empty view model, so the designer has objects to bind
				// to. DeckExpander and EngineExpander are not created here.
				this.Navigation = new NoonNavigationViewModel();
				this.Weather = new NoonWeatherViewModel();
				this.VesselDraft = new NoonVesselDraftViewModel();
				this.Weather24Hrs = new NoonWeather24HrsViewModel();
				this.Slips = new NoonSlipViewModel();
				this.PowerOutput = new NoonPowerOutputViewModel();
				this.LubeOil = new NoonLubeOilViewModel();
				this.RunningHours = new NoonRunningHoursViewModel();
				this.FreshWater = new NoonFreshWaterViewModel();
				this.WasteROB = new NoonWasteROBViewModel();
				this.FuelROB = new NoonFuelROBViewModel();
				this.Details = new NoonDetailsViewModel();
				this.Comments = new NoonCommentsViewModel();
				this.BreakInPassage = new NoonBreakInPassageViewModel();
				InitialiseChildObjects();
				Initialise();
			}
		}

		#endregion  Constructors

	}
}
