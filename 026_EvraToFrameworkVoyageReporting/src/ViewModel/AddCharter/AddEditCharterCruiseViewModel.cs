/*
 * Drives the dialog that adds, edits or shows one vessel charter record. With no charter id it
 * acts as a cruise or project record for passenger or offshore vessels. RefreshAsync reads the
 * navigation parameters and rebuilds the port and charterer lookups. It then runs six reference
 * loads together and either loads the stored record or creates a blank one. It classifies the
 * vessel from attribute rules and only then sets mandatory fields, default type, event handlers
 * and the order histories, since all of these read the passenger and offshore flags. Save
 * validates and composes the charterer reference, then saves through the detail view model. Its
 * SaveExecuted event triggers the attachment upload and ClosingActions, which broadcasts refresh
 * messages and closes. Cleanup releases every child view model.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using CharterCruiseDetail = EvraTo.Framework.Common.Model.Marine.VoyageReporting.CharterCruiseDetail;

namespace EvraTo.Framework.VoyageReporting.ViewModel.AddCharter
{
    /// <summary>
    /// The base constructor gets empty strings; the dialog title and description are set later by
    /// SetDialogTitle.
    /// </summary>
    public class AddEditCharterCruiseViewModel : BaseNavigationViewModel
    {
        #region "Constructor"

        /// <summary>
        /// Fills properties only when IsInDesignMode is true, so the XAML designer shows a
        /// populated form. At run time the constructor loads nothing, and all state comes from
        /// RefreshAsync.
        /// </summary>
        public AddEditCharterCruiseViewModel()
            : base("", "")
        {
            if (IsInDesignMode)
            {
                // A design-time navigation context is hooked first because every lookup and child
                // view model below takes NavigationContext as a constructor argument.
                HookContext(NavigationContext.DesignContext());

                StartPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, null)
                {
                    SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = "ONM", CountryName = "ONM", PortName = "Busan", PortIdentifier = "1" })
                };

                EndPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, null)
                {
                    SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = "JPN", CountryName = "JPN", PortName = "Kufishu", PortIdentifier = "1" })
                };

                ChartererLookupControl = new CompanyLookupControlViewModel(NavigationContext, null, null, false)
                {
                    SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyName = "Example Charterers Ltd" }, NavigationContext),
                };

                WindForceList = new SpecialisedObservableCollection<WindForce>(NavigationContext);
                WindForceList.Add(new WindForce() { Description = "01 Light Air", Id = "0001" });

                UTCList = new List<Lookup>();
                UTCList.Add(new Lookup { Identifier = "1", Description = "UTC+10:00" });

                // Sample start and end time zone values for the designer record.
                int seconds = -5, seconds1 = 5;
                CharterCruiseDetail = new CharterCruiseDetailViewModel(new CharterCruiseDetail(), NavigationContext)
                {
                    Crew = 25,
                    StartDate = new DateTime(2018, 5, 22, 5, 48, 12),
                    EndDate = new DateTime(2018, 5, 22, 5, 48, 12),
                    StartTimeZone = seconds,
                    EndTimeZone = seconds1,
                    Pax = 1520,
                    BudgetDistance = 1002.4545M,
                    SuperNum = 450,
                    CpDate = DateTime.Now,
                    CoyId = "4332",
                    Number = "4332",
                    VoyageNumber = 45845,
                    AuxCode = "TXTR",
                    WindForce = WindForceList.FirstOrDefault().Id,
                    MinAvgBallastSpeed = 45.123f,
                    MinAvgLoadedSpeed = 45.546f,
                    BallastDoConsumption = 1,
                    BallastFoConsumption = 2,
                    BallastGoConsumption = 3,
                    BallastLngConsumption = 4,
                    BallastLsfoConsumption = 5,
                    LoadedDoConsumption = 6,
                    LoadedGoConsumption = 7,
                    LoadedlFoConsumption = 8,
                    LoadedlLngConsumption = 9,
                    LoadedLsfoConsumption = 10,
                    Comments = "This is 500 characters long text." +
                               "This is 500 characters long text." +
                               "This is 500 characters long text." +
                               "This is 500 characters long text.",
                    SelectedStartUTC = UTCList.FirstOrDefault()
                };

                CharterCruiseDetail.SelectedEndUTC = UTCList.FirstOrDefault();
                CharterCruiseDetail.IsOperatorCharterVisible = false;
                CharterCruiseDetail.CanEditView = false;
                CharterCruiseDetail.IsNoCharter = false;
                CharterCruiseDetail.IsTimeCharter = false;

                Items = new DocumentDetailCollectionViewModel();
                PosCharterHistories = new CharterHistoryCollectionViewModel();

                // Builds TypeList so the designer also shows the order type choices.
                Initialise();
            }
        }

        #endregion "Constructor"

        #region "Properties/Declarations"

        private RelayCommand _saveCommand;
        /// <summary>
        /// Messenger token used in ClosingActions to address the saved charter to whoever opened
        /// this dialog.
        /// </summary>
        private string _parentId;
        private string _vesselId;
        /// <summary>
        /// A null or blank value means add mode; RefreshAsync, SetDialogTitle,
        /// GetVesselHeaderDetail and SetCharterList all branch on it.
        /// </summary>
        private string _charterCruiseId;
        private User _currentUserDetails;
        /// <summary>
        /// Loaded during refresh and copied into a new record's Crew; an existing record keeps its
        /// stored crew.
        /// </summary>
        private int? _crewCount;
        /// <summary>
        /// Created only by InitialiseCharterCruiseList; SetCharterList reads it when it has items.
        /// </summary>
        private CharterCruiseListItemCollectionViewModel _charterCruiseList;
        /// <summary>
        /// Loaded during refresh and handed to the order history collection when it is built.
        /// </summary>
        private List<VesselApplicableFuelDetailsResponse> _fuelTypes;
        /// <summary>
        /// True only when an existing charter is opened without edit permission; passed to the
        /// order history collection.
        /// </summary>
        private bool _isViewMode;
        /// <summary>
        /// Has no setter; GetVesselAttributeSpecificDetail writes the backing field and raises the
        /// change notification itself.
        /// </summary>
        public bool IsPassengerVessel
        {
            get
            {
                return _isPassengerVessel;
            }
        }

        /// <summary>
        /// Set true by GetVesselAttributeSpecificDetail when a rule with the project template
        /// matches the vessel; switches titles, validations and default type to the project
        /// variant.
        /// </summary>
        public bool IsOffShoreVessel
        {
            get
            {  
                return _isOffShoreVessel; 
            }
            set
            { Set(() => IsOffShoreVessel, ref  _isOffShoreVessel, value); }
        }
        /// <summary>
        /// Comes from the CanEditView navigation parameter, false when absent; copied into an
        /// existing record and chooses between the Edit and View titles.
        /// </summary>
        public bool CanEditView
        {
            get
            {
                return _canEditView;
            }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        private bool _isPassengerVessel;
        private bool _isOffShoreVessel;
        private bool _canEditView;

        #region Port lookup

        private PortLookupControlViewModel _startPortLookup;

        /// <summary>
        /// Recreated on every refresh with StartLookupChanged as its callback, which copies the
        /// chosen port identifier into the record.
        /// </summary>
        public PortLookupControlViewModel StartPortLookup
        {
            get { return _startPortLookup; }
            set
            {
                Set(() => StartPortLookup, ref _startPortLookup, value);
            }
        }

        private PortLookupControlViewModel _endPortLookup;

        /// <summary>
        /// Recreated on every refresh with EndLookupChanged, which writes the chosen port
        /// identifier into the record's EndPort.
        /// </summary>
        public PortLookupControlViewModel EndPortLookup
        {
            get { return _endPortLookup; }
            set
            {
                Set(() => EndPortLookup, ref _endPortLookup, value);
            }
        }

        #endregion

        private CharterCruiseDetailViewModel _charterCruiseDetail;
        /// <summary>
        /// Replaced with a new instance on each refresh. Handlers are attached in RefreshAsync
        /// after the vessel flags are applied, and Cleanup detaches some of them.
        /// </summary>
        public CharterCruiseDetailViewModel CharterCruiseDetail
        {
            get { return _charterCruiseDetail; }

            set
            {
                Set(() => CharterCruiseDetail, ref _charterCruiseDetail, value);
            }
        }

        private SpecialisedObservableCollection<WindForce> windForceList;
        public SpecialisedObservableCollection<WindForce> WindForceList
        {
            get { return windForceList; }

            set
            {
                Set(() => WindForceList, ref windForceList, value);
            }
        }

        private CompanyLookupControlViewModel _chartererLookupControl;
        /// <summary>
        /// Limited to companies of the charterer type and shows currency; its selection callback
        /// writes the company id into ChtCharterer.
        /// </summary>
        public CompanyLookupControlViewModel ChartererLookupControl
        {
            get { return _chartererLookupControl; }

            set
            {
                Set(() => ChartererLookupControl, ref _chartererLookupControl, value);
            }
        }

        private List<SwellLength> _swellLengthList;
        public List<SwellLength> SwellLengthList
        {
            get { return _swellLengthList; }

            set
            {
                Set(() => SwellLengthList, ref _swellLengthList, value);
            }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Created once in GetVesselHeaderDetail. Its vessel Type and VgtId drive the charter
        /// defaults and the passenger or offshore classification.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }

            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        private List<Lookup> _uTCList;
        /// <summary>
        /// Each entry's Identifier is compared with the string form of the record's stored time
        /// zone values to restore the selected start and end entries.
        /// </summary>
        public List<Lookup> UTCList
        {
            get { return _uTCList; }
            set
            {
                Set(() => UTCList, ref _uTCList, value);
            }
        }

        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Attachment collection created once by InitialiseItems; its change event re-queries the
        /// save command.
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private List<Lookup> _typeList;
        /// <summary>
        /// Holds the laden leg and ballast leg order types built in Initialise.
        /// </summary>
        public List<Lookup> TypeList
        {
            get { return _typeList; }
            set
            {
                Set(() => TypeList, ref _typeList, value);
            }
        }

        private CharterHistoryCollectionViewModel _posCharterHistories;
        /// <summary>
        /// Built once from the record's stored orders. It is validated through
        /// OnValidatePosCharterHistories, and its rows become the record's PosCharterHistories on
        /// save.
        /// </summary>
        public CharterHistoryCollectionViewModel PosCharterHistories
        {
            get { return _posCharterHistories; }

            set
            {
                Set(() => PosCharterHistories, ref _posCharterHistories, value);
            }
        }

        #region "Primary charter"

        private bool _isPrimaryCharterDetailVisible;
        private VesselPrimaryCharterDetailResponseViewModel _primaryCharterDetails;
        /// <summary>
        /// Turned off before every primary charter lookup and on only when the service returns a
        /// response.
        /// </summary>
        public bool IsPrimaryCharterDetailVisible
        {
            get
            {
                return _isPrimaryCharterDetailVisible;
            }
            set
            {
                Set(() => IsPrimaryCharterDetailVisible, ref _isPrimaryCharterDetailVisible, value);
            }
        }

        public VesselPrimaryCharterDetailResponseViewModel PrimaryCharterDetails
        {
            get
            {
                return _primaryCharterDetails;
            }
            set
            {
                Set(() => PrimaryCharterDetails, ref _primaryCharterDetails, value);
            }
        }

        #endregion

        /// <summary>
        /// Sets and gets the SaveCommand property. The SaveCommand property
        /// is used to save the voyage charter.
        /// </summary> 
        public RelayCommand SaveCommand
        {
            // Created lazily on first access. CanSave enables it only while the navigation context
            // is dirty, and RaiseCommandChanges makes the UI ask again.
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                                          Save, CanSave));
            }
        }

        #endregion "Properties/Declarations"

        #region "Methods"

        /// <summary>
        /// Closing is refused while any busy scope added through AddIsBusy is still open, such as a
        /// load or save in progress.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }
        /// <summary>
        /// Does nothing unless the parameter is a string-keyed dictionary. It then sets up shared
        /// state and loads reference data in parallel. Next it loads or creates the record,
        /// classifies the vessel, applies type-dependent rules, wires events, and finally builds
        /// attachments, order histories and the title. Later steps read fields the earlier ones
        /// fill, so the order of steps matters.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                // VesselId goes through ToString, so any value type is accepted. CharterId and
                // ParentId use an as-cast, so a non-string value becomes null. CanEditView is cast
                // directly and must be a bool when present.
                _vesselId = param.ContainsKey("VesselId") ? param["VesselId"].ToString() : null;
                _charterCruiseId = param.ContainsKey("CharterId") ? param["CharterId"] as string : null;
                _parentId = param.ContainsKey("ParentId") ? param["ParentId"] as string : null;
                CanEditView = param.ContainsKey("CanEditView") ? (bool)param["CanEditView"] : false;
                // The lookups are rebuilt on each refresh so their callbacks always write into
                // whichever record is current.
                ChartererLookupControl = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters { ShowCurrency = true, CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Charterer } }, ChartererLookupOnSelectedItemChanged, false);
                StartPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, StartLookupChanged);
                EndPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, EndLookupChanged);
                // For example, a CharterId with CanEditView false gives view mode; without a
                // CharterId the dialog is in add mode whatever CanEditView says.
                _isViewMode = (CanEditView == false && !string.IsNullOrWhiteSpace(_charterCruiseId));

                // The six loads run concurrently and each swallows cancellation. All of them must
                // finish first: _crewCount seeds a new record, UTCList restores time zones, and
                // _fuelTypes and _currentUserDetails are needed when the order histories are
                // built.
                CancellationToken token = GetCurrentCancellationToken();
                // Pre reqirement before any other thing
                await Task.WhenAll(
                    GetSwellLength(token),
                    GetWindForceLookup(token),
                    GetUTCDropDown(token),
                    SetCurrentUserAsync(token),
                    SetOnboardCrewCountOfVesselAsync(_vesselId, token),
                    GetVesselApplicableFuelTypesList(_vesselId, token));

                // Without a vessel id no record is created or loaded, so CharterCruiseDetail keeps
                // its previous value and the history collection is skipped when that is null.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    if (!string.IsNullOrWhiteSpace(_charterCruiseId))
                    {
                        CharterCruiseDetail charterDetails = new CharterCruiseDetail();
                        AddIsBusy();
                        try
                        {
                            // Busy is released in finally whether the fetch completes, is
                            // cancelled, or throws.
                            charterDetails = await VMService.DataService.SSMarineAPI.GetCharterCruiseDetailById(_charterCruiseId, token);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        // If the service returns null, no record is loaded and the later
                        // vessel-specific steps run only if an earlier detail instance exists.
                        if (charterDetails != null)
                        {
                            // The start-date callback is passed in, so editing the start date
                            // looks up the primary charter again for the new date.
                            CharterCruiseDetail = new CharterCruiseDetailViewModel(charterDetails, NavigationContext, false) { OnStartDateChangedAction = OnStartDateChanged };
                            CharterCruiseDetail.CanEditView = CanEditView;
                            CharterCruiseDetail.SetCharterCruiseEnability();
                            // Runs after CharterCruiseDetail is assigned because
                            // GetVesselPrimaryCharterDetailRequest reads the new record's start
                            // date.
                            await GetActivePrimaryCharterDetailOfVessel(GetCurrentCancellationToken());

                            #region assign selected UTC
                            if (UTCList != null && UTCList.Any())
                            {
                                // For example, a stored StartTimeZone of 5 selects the entry whose
                                // Identifier is "5". A missing value or no matching entry leaves
                                // the selection untouched.
                                if (CharterCruiseDetail.StartTimeZone.HasValue && UTCList.Any(x => x.Identifier.Equals(CharterCruiseDetail.StartTimeZone.ToString())))
                                {
                                    CharterCruiseDetail.SelectedStartUTC = UTCList.FirstOrDefault(x => x.Identifier.Equals(CharterCruiseDetail.StartTimeZone.ToString()));
                                }
                                if (CharterCruiseDetail.EndTimeZone.HasValue && UTCList.Any(x => x.Identifier.Equals(CharterCruiseDetail.EndTimeZone.ToString())))
                                {
                                    CharterCruiseDetail.SelectedEndUTC = UTCList.FirstOrDefault(x => x.Identifier.Equals(CharterCruiseDetail.EndTimeZone.ToString()));
                                }
                            }
                            #endregion
                            // Turns the stored charter type code into the matching flag on the
                            // record before the lookups are filled.
                            SetCharterType(charterDetails.CharterType);
                            if (!string.IsNullOrWhiteSpace(charterDetails.StartPort))
                            {
                                AddIsBusy();
                                // Each stored id is resolved into a lookup selection, and a busy
                                // scope surrounds each await.
                                await StartPortLookup.UpdateSelectionFromId(charterDetails.StartPort);
                                RemoveIsBusy();
                            }
                            if (!string.IsNullOrWhiteSpace(charterDetails.EndPort))
                            {
                                AddIsBusy();
                                await EndPortLookup.UpdateSelectionFromId(charterDetails.EndPort);
                                RemoveIsBusy();
                            }
                            if (!string.IsNullOrWhiteSpace(charterDetails.ChtCharterer))
                            {
                                AddIsBusy();
                                await ChartererLookupControl.UpdateSelectionFromId(charterDetails.ChtCharterer);
                                RemoveIsBusy();
                            }
                        }
                    }
                    else
                    {
                        // A new record is always editable and is seeded with the vessel id and the
                        // onboard crew count loaded earlier.
                        CharterCruiseDetail = new CharterCruiseDetailViewModel(NavigationContext, false) { OnStartDateChangedAction = OnStartDateChanged };
                        CharterCruiseDetail.CanEditView = true;
                        CharterCruiseDetail.SetCharterCruiseEnability();
                        CharterCruiseDetail.VesId = _vesselId;
                        CharterCruiseDetail.Crew = _crewCount;

                        // Fills CoyId and AuxCode, which Save later joins into the charterer
                        // reference for ordinary vessels.
                        await GetVesselManagementSummary(token);
                    }

                    if (CharterCruiseDetail != null)
                    {
                        // Uses the record's VesId, taken from the stored record in edit mode, and
                        // sets the passenger and offshore flags that every step below reads.
                        await GetVesselHeaderDetail(CharterCruiseDetail.VesId);
                        if (IsOffShoreVessel)
                        {
                            // Offshore vessels get the project validation rules, and operator
                            // charter is switched off and hidden.
                            CharterCruiseDetail.CreateProjectValidations();
                            CharterCruiseDetail.IsOffShoreVessel = true;
                            CharterCruiseDetail.IsOperatorCharter = false;
                            CharterCruiseDetail.IsOperatorCharterVisible = false;
                        }

                        CharterCruiseDetail.IsPassengerVessel = IsPassengerVessel;
                        CharterCruiseDetail.IsOffShoreVessel = _isOffShoreVessel;
                        // A field stays mandatory only if it already was and the vessel is neither
                        // passenger nor offshore. For example, on a passenger vessel the charter
                        // number and CP end date become optional.
                        CharterCruiseDetail.IsCharterNumberMandatory = CharterCruiseDetail.IsCharterNumberMandatory && !IsPassengerVessel && !IsOffShoreVessel;
                        CharterCruiseDetail.IsCPEndDateMandatory = CharterCruiseDetail.IsCPEndDateMandatory && !IsPassengerVessel && !IsOffShoreVessel;

                        // Only new records get a default type: Cruise for passenger vessels,
                        // Project for offshore ones. If both flags are set, the Project branch
                        // runs last and its type stands.
                        if (string.IsNullOrWhiteSpace(_charterCruiseId) && IsPassengerVessel == true)
                        {
                            CharterCruiseDetail.CharterType = EnumsHelper.GetKeyValue(VoyageCharterType.Cruise);
                        }

                        if (string.IsNullOrWhiteSpace(_charterCruiseId) && IsOffShoreVessel == true)
                        {
                            CharterCruiseDetail.CharterType = EnumsHelper.GetKeyValue(VoyageCharterType.Project);
                            // Also sets IsProjectOrder, because only SetCharterType turns the type
                            // code into that flag.
                            SetCharterType(EnumsHelper.GetKeyValue(VoyageCharterType.Project));
                        }

                        // Called only after every programmatic assignment above, so the mandatory
                        // fields and start state reflect the final values.
                        CharterCruiseDetail.SetMandatoryFields();
                        CharterCruiseDetail.SetStartMarkDirty();

                        // Handlers go onto the freshly created record on each refresh. They
                        // forward order validation, re-query the save command, react to a finished
                        // save and clear the charterer when the type changes.
                        CharterCruiseDetail.ValidatePosCharterHistories += OnValidatePosCharterHistories;
                        CharterCruiseDetail.PropertyChanged += CharterCruiseDetailPropertyChanged;
                        CharterCruiseDetail.SaveExecuted += CharterCruiseDetailSaveExecuted;
                        CharterCruiseDetail.TypeChanged += CharterTypeChanged;
                    }
                }

                // Runs even without a vessel id, creating the attachment collection on the first
                // call and refreshing it on each call.
                InitialiseItems(_charterCruiseId, _vesselId);
                if (CharterCruiseDetail != null)
                {
                    // Builds the histories only once per view model, from the record's stored
                    // orders. It depends on _fuelTypes, _isViewMode, the current user and
                    // IsPassengerVessel all being set above.
                    InitialisePosCharterHistories(CharterCruiseDetail.PosCharterHistories, _charterCruiseId, _currentUserDetails);
                }

                SetDialogTitle();
            }
        }

        /// <summary>
        /// The returned task is discarded, so the setter that raises this does not wait for the
        /// primary charter lookup.
        /// </summary>
        private void OnStartDateChanged()
        {
            _ = GetActivePrimaryCharterDetailOfVessel(GetCurrentCancellationToken());
        }

        /// <summary>
        /// For example, an existing charter without edit permission on an offshore vessel is titled
        /// "View Charter/Project"; with no charter id on a passenger vessel it is "Add
        /// Charter/Cruise".
        /// </summary>
        private void SetDialogTitle()
        {
            if (!string.IsNullOrWhiteSpace(_charterCruiseId))
            {
                if (CanEditView)
                {
                    Description = Title = IsOffShoreVessel ? "Edit Charter/Project" : "Edit Charter/Cruise";
                }
                else
                {
                    Description = Title = IsOffShoreVessel ? "View Charter/Project" : "View Charter/Cruise";
                }
            }
            else
            {
                Description = Title = IsOffShoreVessel ? "Add Charter/Project" : "Add Charter/Cruise";
            }
        }
        /// <summary>
        /// Vessels that are neither passenger nor offshore need at least one order not marked
        /// deleted; otherwise an alert is shown and false is returned. Each remaining row is then
        /// checked with a non-short-circuit &amp;=, so every row runs its check. For example, rows
        /// giving true, false, true yield false. A null collection passes.
        /// </summary>
        private bool OnValidatePosCharterHistories()
        {
            bool isValid = true;
            if (!IsPassengerVessel && !IsOffShoreVessel && PosCharterHistories != null && !PosCharterHistories.Any(x => x.HchDeleted == false))
            {
                VMService.DialogService.AlertOnUI(MessageType.None, "At least one charter's order is required.");
                return false;
            }

            PosCharterHistories?.Where(y => y.HchDeleted == false).ToList().ForEach(x => { isValid &= x.CheckAnyValueFilled(); });

            return isValid;
        }

        /// <summary>
        /// Builds the two order types from the enum key and description helpers, in laden leg then
        /// ballast leg order.
        /// </summary>
        protected override void Initialise()
        {
            TypeList = new List<Lookup>()
            {
                    new Lookup { Identifier = EnumsHelper.GetKeyValue(CharterOrderType.LadenLeg), Description = EnumsHelper.GetDescription(CharterOrderType.LadenLeg)},
                    new Lookup {Identifier = EnumsHelper.GetKeyValue(CharterOrderType.BallastLeg), Description = EnumsHelper.GetDescription(CharterOrderType.BallastLeg) }
            };
        }

        /// <summary>
        /// Re-queries CanSave. It is handed as a callback to the attachment and history collections
        /// and called from the property-change handlers, so edits anywhere enable or disable Save.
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
        /// The order histories' dirty flags are cleared before the base close runs.
        /// </summary>
        public override void Close()
        {
            if (PosCharterHistories != null)
            {
                PosCharterHistories.ClearAllIsDirty();
            }
            base.Close();
        }

        /// <summary>
        /// Hides and releases any previous result before asking again, so an empty, cancelled or
        /// skipped lookup leaves the panel hidden. No request is sent when there is no vessel id or
        /// no record.
        /// </summary>
        private async Task GetActivePrimaryCharterDetailOfVessel(CancellationToken token)
        {
            AddIsBusy();
            ResetPrimaryCharterDetails();

            // prepare request data
            var request = GetVesselPrimaryCharterDetailRequest();
            VesselPrimaryCharterDetailResponse response = null;
            try
            {
                if (request != null)
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetActivePrimaryCharterDetailOfVessel(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                IsPrimaryCharterDetailVisible = true;
                PrimaryCharterDetails = new VesselPrimaryCharterDetailResponseViewModel(response, NavigationContext);
            }
        }
        /// <summary>
        /// The activity date is the record's start date, so the primary charter shown is the one
        /// active when the charter starts; it may be null.
        /// </summary>
        private VesselPrimaryCharterDetailRequest GetVesselPrimaryCharterDetailRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && _charterCruiseDetail != null)
            {
                return new VesselPrimaryCharterDetailRequest { VesselId = _vesselId, ActivityDate = _charterCruiseDetail.StartDate };
            }
            return null;
        }

        /// <summary>
        /// Fills the primary charter panel with sample values, commencing 30 days before now and
        /// expiring 30 days after.
        /// </summary>
        private void InitialiseDummyData()
        {
            ResetPrimaryCharterDetails();

            IsPrimaryCharterDetailVisible = true;
            PrimaryCharterDetails = new VesselPrimaryCharterDetailResponseViewModel(new VesselPrimaryCharterDetailResponse()
            {
                TimeCharterEnergyMajorName = "Example Energy Major Ltd",
                CommenceDate = DateTime.Now.AddDays(-30),
                ExpiryDate = DateTime.Now.AddDays(30),
                TimeCharterTermType = "Long Term"
            }, NavigationContext);
        }

        /// <summary>
        /// Clears the backing field directly, so no change notification is raised for
        /// PrimaryCharterDetails here; the next assignment through the property raises one.
        /// </summary>
        private void ResetPrimaryCharterDetails()
        {
            IsPrimaryCharterDetailVisible = false;
            if (_primaryCharterDetails != null)
            {
                _primaryCharterDetails.Cleanup();
                _primaryCharterDetails = null;
            }
        }
        private async Task GetVesselApplicableFuelTypesList(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            // The vessel id may be null when none was passed; the request is still sent.
            VesselApplicableFuelDetailsRequest request = new VesselApplicableFuelDetailsRequest { VesselId = vesselId };
            try
            {
                _fuelTypes = await VMService.DataService.SSMarineVoyageReportingAPI.GetVesselApplicableFuelDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        // sets the Documents property
        private void InitialiseItems(string charterCruiseId, string vesselId)
        {
            // The collection is created once. In add mode its SourceId is null, and
            // UploadAttachments sets it to the saved id later. The fixed EtxId is passed through
            // as given.
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = charterCruiseId,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.Module,
                    Category = DocumentCategory.VoyageCharterDocument,
                    EtxId = "GLAS00000074"
                });

                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }
            // Refreshes on every call, including when the collection already existed.
            Items.Refresh();
        }

        //gets the UTC List for dropdown
        private async Task GetUTCDropDown(CancellationToken token)
        {
            // Replaces UTCList with the service result; cancellation leaves the previous list in
            // place.
            AddIsBusy();
            try
            {
                UTCList = await VMService.DataService.VesselServiceCoreAPI.GetUtcListForDropdown(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Created once, covering one year before to one year after today for the current vessel;
        /// its completion callback closes the busy scope opened by RefreshCharterCruiseList.
        /// </summary>
        private void InitialiseCharterCruiseList()
        {
            if (_charterCruiseList == null)
            {
                _charterCruiseList = new CharterCruiseListItemCollectionViewModel(NavigationContext);
                _charterCruiseList.CharterCruiseRequest = new CharterCruiseRequest { StartDate = DateTime.Today.AddYears(-1), EndDate = DateTime.Today.AddYears(1), VesId = _vesselId };
                _charterCruiseList.OnRefreshComplete = OnCharterDetailsRefreshComplete;
            }
        }

        private void RefreshCharterCruiseList()
        {
            if (_charterCruiseList != null)
            {
                // This AddIsBusy is matched by RemoveIsBusy in OnCharterDetailsRefreshComplete, so
                // the dialog stays busy until the list reports that it has finished.
                AddIsBusy();
                _charterCruiseList.Refresh();
            }
        }
        private void OnCharterDetailsRefreshComplete()
        {
            RemoveIsBusy();
        }

        private void SetCharterList()
        {
            // Does nothing unless the list has items and a record exists. When editing, the
            // record's own charter is excluded; for example, list ids A, B, C while editing B pass
            // A and C.
            if (_charterCruiseList != null && _charterCruiseList.Any() && _charterCruiseDetail != null)
            {
                if (!string.IsNullOrWhiteSpace(_charterCruiseId))
                {
                    _charterCruiseDetail.SetCharterList(_charterCruiseList.Where(x => x.ChtId != _charterCruiseId).Select(x => x.Entity).ToList());
                }
                else
                {
                    _charterCruiseDetail.SetCharterList(_charterCruiseList.Select(x => x.Entity).ToList());
                }
            }
        }

        /// <summary>
        /// When the charter type changes, any chosen charterer is cleared from both the lookup and
        /// the record's ChtCharterer.
        /// </summary>
        private void CharterTypeChanged(object sender, EventArgs e)
        {
            if (ChartererLookupControl != null && ChartererLookupControl.SelectedItem != null && CharterCruiseDetail != null)
            {
                ChartererLookupControl.SelectedItem = null;
                CharterCruiseDetail.ChtCharterer = null;
            }
        }

        /// <summary>
        /// Acts only on a true result. A record that has a ChtId first uploads its attachments and
        /// closes afterwards; otherwise it closes at once.
        /// </summary>
        private void CharterCruiseDetailSaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            if (eventOccurred != null && eventOccurred.Data == true)
            {
                CharterCruiseDetailViewModel charterCruise = sender as CharterCruiseDetailViewModel;
                if (charterCruise != null && !string.IsNullOrWhiteSpace(charterCruise.ChtId))
                {
                    _ = UploadAttachments(charterCruise.ChtId);                    
                }
                else
                {
                    ClosingActions();
                }
            }
        }
        /// <summary>
        /// SourceId is updated first because in add mode the attachment collection was built before
        /// the record had an id. ClosingActions runs after the finally block, including after
        /// cancellation.
        /// </summary>
        private async Task UploadAttachments(string charterCruiseId)
        {
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(charterCruiseId))
                {
                    Items.Parameters.SourceId = charterCruiseId;
                    await Items.UploadAttachments(_vesselId, charterCruiseId, DocumentCategory.VoyageCharterDocument);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            ClosingActions();
        }

        /// <summary>
        /// Clears attachment dirty flags and, when the record has an id, broadcasts a voyage
        /// listing refresh. It also sends a charter lookup view model to recipients registered with
        /// _parentId. ClearIsBusy then drops all busy scopes so CloseAfterSave is not blocked.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();
            if (CharterCruiseDetail != null && !string.IsNullOrWhiteSpace(CharterCruiseDetail.ChtId))
            {
                Messenger.Default.Send(true, "RefreshVoyageListing");
                Messenger.Default.Send(new CharterDetailLookupViewModel(new CharterDetailLookup()
                {
                    CharterId = CharterCruiseDetail.ChtId,
                }, NavigationContext), _parentId);
            }
            ClearIsBusy();
            CloseAfterSave();
        }

        private void ClearDirtyItems()
        {
            if (Items != null && Items.Any())
            {
                // Iterates over a list copy of the collection and clears each attachment's dirty
                // flag.
                Items.ToList().ForEach(item => item.ClearIsDirty());
            }
        }

        private async Task GetSwellLength(CancellationToken token)
        {
            List<SwellLength> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The list is replaced only when the response has items, so an empty or cancelled load
            // keeps the previous list.
            if (response != null && response.Any())
            {
                SwellLengthList = new List<SwellLength>(response);
            }
        }

        private async Task GetVesselManagementSummary(CancellationToken token)
        {
            AccountCompanyInfo companyInfo = null;

            AddIsBusy();
            try
            {
                companyInfo = await VMService.DataService.VesselServiceCoreAPI.GetVesselAccForCharter(_vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only fills the record's company and auxiliary codes when both the response and the
            // record exist.
            if (companyInfo != null && CharterCruiseDetail != null)
            {
                CharterCruiseDetail.CoyId = companyInfo.COY_ID;
                CharterCruiseDetail.AuxCode = companyInfo.VesselAuxCode;
            }
        }

        private void CharterCruiseDetailPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Any change on the record re-queries the save command.
            RaiseCommandChanges();
        }

        private void EndLookupChanged(PortLookupWrapper selectedEndPort)
        {
            // Deselecting a port does not clear EndPort; only a selection that has an entity
            // overwrites it.
            if (selectedEndPort != null && selectedEndPort.Entity != null && CharterCruiseDetail != null)
            {
                CharterCruiseDetail.EndPort = selectedEndPort.Entity.PortIdentifier;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Compares the code with each enum key by exact string equality and sets at most one flag,
        /// never resetting others. Cruise clears IsProjectOrder and Project sets it. A blank or
        /// unknown code changes nothing.
        /// </summary>
        private void SetCharterType(string type)
        {
            if (!string.IsNullOrWhiteSpace(type) && type.Equals(EnumsHelper.GetKeyValue(VoyageCharterType.VoyageCharter)))
            {
                CharterCruiseDetail.IsVoyageCharter = true;
            }
            else if (!string.IsNullOrWhiteSpace(type) && type.Equals(EnumsHelper.GetKeyValue(VoyageCharterType.NoCharter)))
            {
                CharterCruiseDetail.IsNoCharter = true;
            }
            else if (!string.IsNullOrWhiteSpace(type) && type.Equals(EnumsHelper.GetKeyValue(VoyageCharterType.Time)))
            {
                CharterCruiseDetail.IsTimeCharter = true;
            }
            else if (!string.IsNullOrWhiteSpace(type) && type.Equals(EnumsHelper.GetKeyValue(VoyageCharterType.OperatorCharter)))
            {
                CharterCruiseDetail.IsOperatorCharter = true;
            }
            else if (!string.IsNullOrWhiteSpace(type) && type.Equals(EnumsHelper.GetKeyValue(VoyageCharterType.Cruise)))
            {
                CharterCruiseDetail.IsProjectOrder = false;
            }
            else if (!string.IsNullOrWhiteSpace(type) && type.Equals(EnumsHelper.GetKeyValue(VoyageCharterType.Project)))
            {
                CharterCruiseDetail.IsProjectOrder = true;
            }
        }

        private bool CanSave()
        {
            // Save stays disabled until something in the navigation context is marked dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Nothing happens unless the record passes its own validation, which includes the
            // order check wired to OnValidatePosCharterHistories.
            if (CharterCruiseDetail != null && CharterCruiseDetail.Validate())
            {
                // For ordinary vessels the reference joins company, auxiliary code and type, then
                // the number and voyage number when present. For example, C1, AX, VC, number 12
                // and voyage 7 give "C1/AX/VC/12/7"; without the number it is "C1/AX/VC/7".
                // Passenger and offshore records lose both codes instead.
                if (!IsPassengerVessel && !IsOffShoreVessel)
                    CharterCruiseDetail.ChtChartererRef = CharterCruiseDetail.CoyId + "/" + CharterCruiseDetail.AuxCode + "/" + CharterCruiseDetail.CharterType
                                                + (!string.IsNullOrWhiteSpace(CharterCruiseDetail.Number) ? "/" + CharterCruiseDetail.Number : null)
                                                + (CharterCruiseDetail.VoyageNumber.HasValue ? "/" + CharterCruiseDetail.VoyageNumber.ToString() : null);
                else
                {
                    if (IsPassengerVessel && !CharterCruiseDetail.IsCruiseCharter)
                    {
                        // A passenger record that is not a cruise charter gets the fixed reference
                        // "No cruise".
                        CharterCruiseDetail.ChtChartererRef = "No cruise";
                    }
                    CharterCruiseDetail.AuxCode = null;
                    CharterCruiseDetail.CoyId = null;
                }

                if (PosCharterHistories != null)
                {
                    // History dirty flags are cleared and the rows to save are copied into the
                    // record before the save starts.
                    PosCharterHistories.ClearAllIsDirty();
                    CharterCruiseDetail.PosCharterHistories = PosCharterHistories.GetVoyageOrderCollectionToSave();
                }

                // The save task is discarded; completion is reported through the record's
                // SaveExecuted event, handled by CharterCruiseDetailSaveExecuted.
                _ = SaveCharterCruiseAsync();
            }
        }
        private async Task SaveCharterCruiseAsync()
        {
            // The busy scope blocks closing through CanClose until the save finishes, is cancelled
            // or throws.
            AddIsBusy();
            try
            {
                await CharterCruiseDetail.Save();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Creates the header view model once, points it at the given vessel and refreshes it. It
        /// then classifies the vessel inside the same busy scope. Afterwards, for every vessel
        /// type, a new record defaults to voyage charter and operator charter is hidden.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {

            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            await GetVesselAttributeSpecificDetail(GetCurrentCancellationToken());
            RemoveIsBusy();

            if (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.Type) && CharterCruiseDetail != null)
            {
                switch (VesselHeaderDetail.VesselDetail.Type)
                {
                    // The named types and the default branch apply the same settings.
                    case "Leisure":
                    case "Passenger":
                    case "Offshore":
                        { if (string.IsNullOrWhiteSpace(_charterCruiseId)) { CharterCruiseDetail.IsVoyageCharter = true; CharterCruiseDetail.IsNoCharter = false; } CharterCruiseDetail.IsOperatorCharterVisible = false; }
                        break;

                    default:
                        { if (string.IsNullOrWhiteSpace(_charterCruiseId)) { CharterCruiseDetail.IsVoyageCharter = true; CharterCruiseDetail.IsNoCharter = false; } CharterCruiseDetail.IsOperatorCharterVisible = false; }
                        break;
                }
            }
        }
        /// <summary>
        /// Resets both flags, then fetches the attribute lookup for a fixed id and parses the first
        /// entry's XML setting into rules. Each rule's VgtId is a comma list; for example, "A, B"
        /// becomes A and B. If the vessel's VgtId is in it, the rule's template sets the passenger
        /// or offshore flag. Only cancellation is caught here.
        /// </summary>
        private async Task GetVesselAttributeSpecificDetail(CancellationToken token)
        {
            List<VesAttributeLookupDetailResponse> vesAttribute = null;
            // Resetting first means a refresh for another vessel does not keep the earlier
            // vessel's classification.
            _isOffShoreVessel = _isPassengerVessel = false;
            try
            {
                vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest { VlkIds = new List<string> { "GLAS00000585" } }, token);
            }
            catch (OperationCanceledException) { }
            if (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.VgtId))
            {
                if (vesAttribute != null && vesAttribute.Any())
                {
                    var rules = VesAttributeExtensionMethod.GetObjectFromXML<VesselAttributeSpecific>(vesAttribute.FirstOrDefault().VlkSetting, "Response");
                    if (rules != null && rules.Any())
                    {
                        rules.ForEach(x =>
                        {
                            var validAttributeIds = x.VgtId.Split(',').Select(item => item.Trim()).ToList();
                            if (validAttributeIds != null && validAttributeIds.Any(s => s == VesselHeaderDetail.VesselDetail.VgtId))
                            {
                                if (x.CharterTemplate == "CruiseTemplate")
                                {
                                    _isPassengerVessel = true;
                                }
                                else if (x.CharterTemplate == "ProjectTemplate")
                                {
                                    // Offshore is set through the property, which notifies at
                                    // once; the passenger flag is set on the field and relies on
                                    // the explicit notification below.
                                    IsOffShoreVessel = true;
                                }
                            }
                        });
                    }
                }
            }

            // Both flags are announced at the end so bindings see the final classification even
            // when neither changed through a setter.
            RaisePropertyChanged(() => IsOffShoreVessel);
            RaisePropertyChanged(() => IsPassengerVessel);
        }

        private void StartLookupChanged(PortLookupWrapper selectedStartPort)
        {
            // As with the end port, clearing the selection does not clear StartPort.
            if (selectedStartPort != null && selectedStartPort.Entity != null && CharterCruiseDetail != null)
            {
                CharterCruiseDetail.StartPort = selectedStartPort.Entity.PortIdentifier;
            }
            RaiseCommandChanges();
        }

        private async Task GetWindForceLookup(CancellationToken token)
        {
            // An empty collection is assigned before the fetch, so bindings show no wind force
            // entries while it loads and when it fails.
            WindForceList = new SpecialisedObservableCollection<WindForce>();
            List<WindForce> windForce = null;
            AddIsBusy();
            try
            {
                windForce = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (windForce != null && windForce.Any())
            {
                WindForceList.AddRange(windForce);
            }
        }

        // For Charterer
        private void ChartererLookupOnSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // Writes the selected company's id into the record; clearing the selection leaves
            // ChtCharterer unchanged here.
            if (selectedItem != null && CharterCruiseDetail != null)
            {
                CharterCruiseDetail.ChtCharterer = selectedItem.Entity.CompanyId;
            }
            RaiseCommandChanges();
        }

        private void InitialisePosCharterHistories(List<PosCharterHistory> posCharterHistories, string chtId, User currentUserDetails)
        {
            if (PosCharterHistories == null)
            {
                // Built only when no collection exists yet, so a second refresh keeps the original
                // rows. The passenger flag is copied once at creation.
                PosCharterHistories = new CharterHistoryCollectionViewModel(posCharterHistories, chtId, currentUserDetails, NavigationContext, _vesselId, _fuelTypes, _isViewMode, RaiseCommandChanges) { IsPassengerVessel = IsPassengerVessel };

                PosCharterHistories.GetCharterDeliveryDate += OnGetCharterDeliveryDate;
                PosCharterHistories.PropertyChanged += OnPosCharterHistoriesPropertyChanged;
            }
        }

        private DateTime? OnGetCharterDeliveryDate()
        {
            // Supplies the record's start date as the delivery date the order rows ask for; it is
            // null when there is no record.
            return CharterCruiseDetail?.StartDate;
        }

        /// <summary>
        /// Changes in the order histories re-query the save command as well.
        /// </summary>
        private void OnPosCharterHistoriesPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task SetCurrentUserAsync(CancellationToken token)
        {
            // Reset first so a cancelled load leaves null rather than a previous user.
            _currentUserDetails = null;
            AddIsBusy();
            try
            {
                _currentUserDetails = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetOnboardCrewCountOfVesselAsync(string vesselId, CancellationToken token)
        {
            // Reset first so a cancelled load leaves no crew count and a new record starts with an
            // empty Crew.
            _crewCount = null;
            AddIsBusy();
            try
            {
                _crewCount = await VMService.DataService.VesselServiceCoreAPI.GetOnboardCrewCountOfVessel(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Releases each child view model and nulls its property, detaching the record and
        /// attachment handlers first. Every history row is cleaned before the collection itself.
        /// base.Cleanup runs last, after all children are released.
        /// </summary>
        public override void Cleanup()
        {
            if (UTCList != null)
            {
                UTCList.Clear();
                UTCList = null;
            }

            if (StartPortLookup != null)
            {
                StartPortLookup.Cleanup();
                StartPortLookup = null;
            }

            if (EndPortLookup != null)
            {
                EndPortLookup.Cleanup();
                EndPortLookup = null;
            }

            if (CharterCruiseDetail != null)
            {
                CharterCruiseDetail.PropertyChanged -= CharterCruiseDetailPropertyChanged;
                CharterCruiseDetail.SaveExecuted -= CharterCruiseDetailSaveExecuted;
                CharterCruiseDetail.Cleanup();
                CharterCruiseDetail = null;
            }

            if (WindForceList != null)
            {
                WindForceList.Cleanup();
                WindForceList = null;
            }

            if (ChartererLookupControl != null)
            {
                ChartererLookupControl.Cleanup();
                ChartererLookupControl = null;
            }

            if (SwellLengthList != null)
            {
                SwellLengthList.Clear();
                SwellLengthList = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (_items != null)
            {
                // Attachment dirty flags are cleared and the change handler detached before the
                // collection is cleaned up.
                ClearDirtyItems();
                _items.OnDocumentCollectionChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }
            if (PosCharterHistories != null)
            {
                PosCharterHistories.ForEach(x =>
                {
                    x.Cleanup();
                });
                PosCharterHistories.Cleanup();
                PosCharterHistories = null;
            }
            if (_primaryCharterDetails != null)
            {
                _primaryCharterDetails.Cleanup();
                _primaryCharterDetails = null;
            }

            // Dropping the command makes the next SaveCommand access create a fresh one.
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion "Methods"
    }
}
