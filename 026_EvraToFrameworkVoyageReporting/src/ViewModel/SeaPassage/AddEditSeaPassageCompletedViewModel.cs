/*
 * Drives the add, edit and view screen for a sea passage completion report. It loads the passage's
 * event types, the vessel header, lookups, the fuel consumption setup, the vessel configuration
 * and any existing report. From these it builds child view models for the report, its navigation
 * detail, a start event and a fuel ROB grid. RefreshAsync runs these loads in a fixed order
 * because later steps read fields filled by earlier ones, and SetChildObjects runs last to hand
 * tanks, consumption categories and ROB rows to the fuel grid. Edits in the children re-query the
 * Save command, which is enabled only while the navigation context is dirty. Saving validates
 * everything, copies the grid data into the report entity and saves it; when the child signals
 * success, the start event may also be saved before dirty flags are cleared and the screen closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// This class contains properties that a View can data bind to.
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public class AddEditSeaPassageCompletedViewModel : BaseNavigationViewModel
    {
        #region "Local Member"
        // List of Tanks
        private List<PortEventAttributeDetail> _tankList;

        // List of Consumption
        private List<PortEventAttributeMappingDetail> _consumptionList;

        /// <summary>
        /// Set true at the start of RefreshAsync and back to false once its loading steps have
        /// finished.
        /// </summary>
        private bool _isInitialised;

        // Pos Activity Type Detail
        private PosActivityTypeDetail _posActivityType;

        /// <summary>
        /// Current Event Label
        /// </summary>
        private string _currentEventLabel;

        /// <summary>
        /// Vessel Id
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Voyage List Parameter
        /// </summary>
        private VoyageListParameter _parameter;

        /// <summary>
        /// Parent Id
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Noon Date
        /// </summary>
        private DateTime? _nextNoonDate;

        /// <summary>
        /// enableCargoBoilOffForConsumption
        /// </summary>
        private bool _enableCargoBoilOffForConsumption;
        /// <summary>
        /// Position Activity Type Details
        /// </summary>
        private List<PosActivityTypeDetail> _posActivityTypes;

        /// <summary>
        /// Copied from the navigation parameter on refresh and passed into the navigation detail's
        /// other-event validations.
        /// </summary>
        private bool _showDistance;
        #endregion

        #region Public Property

        /// <summary>
        /// Show Distance
        /// </summary>
        public bool ShowDistance
        {
            get
            {
                return _showDistance;
            }
            set
            {
                Set(() => ShowDistance, ref _showDistance, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Vessel Header Detail.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }

            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Is break in passage
        /// </summary>
        public bool IsBreakInPassage
        {
            get
            {
                return _isBreakInPassage;
            }

            set
            {
                Set(() => IsBreakInPassage, ref _isBreakInPassage, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Bookmark item
        /// </summary>
        public SpecialisedObservableCollection<BookmarkItem> BookmarkItems
        {
            get
            {
                return _bookmarkItems;
            }
            set
            {
                Set(() => BookmarkItems, ref _bookmarkItems, value);
            }
        }

        /// <summary>
        /// Fuel ROB
        /// </summary>
        public NoonFuelROBViewModel FuelROB
        {
            get
            {
                return _fuelROB;
            }
            set
            {
                Set(() => FuelROB, ref _fuelROB, value);
            }
        }

        /// <summary>
        /// The report being added or edited. It is either loaded by SetNoonReportDetailsAsync or
        /// created empty by CreateNewNoonReportDetails, then validated and saved through
        /// CompleteNoonReport.
        /// </summary>
        public NoonReportDetailsViewModel NoonReport
        {
            get
            {
                return _noonReport;
            }

            set
            {
                Set(() => NoonReport, ref _noonReport, value);
            }
        }

        /// <summary>
        /// Start Detail
        /// </summary>
        public NoonReportDetailsViewModel StartDetail
        {
            get
            {
                return _startDetail;
            }

            set
            {
                Set(() => StartDetail, ref _startDetail, value);
            }
        }

        /// <summary>
        /// Filled with the fixed values N and S by InitialiseLookupsAsync.
        /// </summary>
        public List<string> LatitudeDirectionList
        {
            get
            {
                return _latitudeDirectionList;
            }

            set
            {
                Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value);
            }
        }

        /// <summary>
        /// Filled with the fixed values E and W by InitialiseLookupsAsync.
        /// </summary>
        public List<string> LongitudeDirectionList
        {
            get
            {
                return _longitudeDirectionList;
            }

            set
            {
                Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value);
            }
        }

        /// <summary>
        /// Off-hire types fetched from the vessel service. This is an empty list until the fetch
        /// returns, and it stays empty if the fetch is cancelled.
        /// </summary>
        public List<Lookup> OffHireType
        {
            get
            {
                return _offHireType;
            }

            set
            {
                Set(() => OffHireType, ref _offHireType, value);
            }
        }

        /// <summary>
        /// Event Date For Validation
        /// </summary>
        public DateTime? EventDateForValidation
        {
            get
            {
                return _eventDateForValidation;
            }

            set
            {
                Set(() => EventDateForValidation, ref _eventDateForValidation, value);
            }
        }

        /// <summary>
        /// Taken from the parameter on refresh. When false, the title starts with View and
        /// SetHeaderDetailsAsync makes no request.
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

        /// <summary>
        /// Get/Set VoyageActivity
        /// </summary>
        public EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityReport VoyageActivity { get; set; }

        /// <summary>
        /// Gets the command for Save Button.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read. Its CanExecute is CanCompleteNoonReport, so the button
                // follows the navigation context's dirty flag, and RaiseCommandChanges makes the
                // view re-query it.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(CompleteNoonReport, CanCompleteNoonReport));
            }
        }

        #endregion
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private bool _isBreakInPassage;

        private SpecialisedObservableCollection<BookmarkItem> _bookmarkItems;

        /// <summary>
        /// Fuel ROB
        /// </summary>
        private NoonFuelROBViewModel _fuelROB;

        /// <summary>
        /// Backing field for NoonReport; SetChildObjects and CompleteNoonReport read it directly
        /// rather than through the property.
        /// </summary>
        private NoonReportDetailsViewModel _noonReport;

        /// <summary>
        /// Start Detail
        /// </summary>
        private NoonReportDetailsViewModel _startDetail;

        /// <summary>
        /// Noon Latitude Direction List
        /// </summary>
        private List<string> _latitudeDirectionList;

        /// <summary>
        /// Noon Longitude Direction List
        /// </summary>
        private List<string> _longitudeDirectionList;

        /// <summary>
        /// Offhire Type
        /// </summary>
        private List<Lookup> _offHireType;

        /// <summary>
        /// Event Date For Validation
        /// </summary>
        private DateTime? _eventDateForValidation;

        private bool _canEditView;

        #region "Commands"

        /// <summary>
        /// Built lazily by SaveCommand and nulled in Cleanup; RaiseCommandChanges skips it while it
        /// is null.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Initializes a new instance of the AddEditSeaPassageCompletedViewModel class.
        /// </summary>
        public AddEditSeaPassageCompletedViewModel()
            : base("Add", "Add", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        #endregion
        /// <summary>
        /// Loads everything only when the parameter is a VoyageListParameter with a non-blank
        /// vessel id and position id; otherwise nothing is loaded. The steps run in sequence
        /// because each one reads state left by the steps before it.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _isInitialised = true;
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                // These values must be copied before the event type fetch, because that fetch
                // reads _vesselId.
                ShowDistance = _parameter.ShowDistance;
                _vesselId = _parameter.VesselId;
                VoyageActivity = _parameter.VoyageActivity;
                CanEditView = _parameter.CanEditView;
                _currentEventLabel = _parameter.EventLabel;

                //1. Start Get Sea Passage EventTypes
                await GetSeaPassageActivitesTypesAsync();

                // A label supplied by the caller wins. Otherwise the description of the event type
                // whose Id equals the parameter's PlaId is used, and the label stays blank if no
                // type matches.
                if (string.IsNullOrWhiteSpace(_currentEventLabel))
                {
                    if (_posActivityTypes != null && _posActivityTypes.Any() && _posActivityTypes.Any(x => x.Id == _parameter.PlaId))
                    {
                        _posActivityType = _posActivityTypes.FirstOrDefault(x => x.Id == _parameter.PlaId);
                    }
                    if (_posActivityType != null)
                    {
                        _currentEventLabel = _posActivityType.Description;
                    }
                }
                // For example, CanEditView true, a blank SpaId and the label Arrival give "Add
                // Arrival Report". A non-blank SpaId gives "Edit Arrival Report", and CanEditView
                // false gives "View Arrival Report" whatever SpaId holds.
                Title = Description = $"{(!CanEditView ? "View" : (!string.IsNullOrWhiteSpace(_parameter.SpaId) ? "Edit" : "Add"))} {_currentEventLabel} Report";

                // The vessel header is refreshed before the parallel loads start.
                await GetVesselHeaderDetail(_parameter.VesselId);

                // The bookmarks must exist before SetValidationIndications looks up their headers
                // by name.
                InitialiseBookmarkItems();
                // Initialised ConsumptionREF
                this.FuelROB = new NoonFuelROBViewModel(this.NavigationContext, _parameter.CanEditView, _parameter.CanEditView, true, false, _vesselId, true) { CanEditConsumption = true };


                // The event type fetch replaced the current token with its own, so a fresh token
                // is created here and shared by all later loads. FuelROB is created just above
                // because SetStartNoonReportDetailsAsync writes its Note.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                //Asynchronous calling of Multiple APIs
                // 2. Start SeaPassage Lookup Initialise
                Task lookupInitialise = InitialiseLookupsAsync(token);
                Task callGetConsumption = GetPortCallFuelCosumptionDetails(token);
                Task callGetVessel = GetVesselConfigurationAsync(_parameter.VesselId, token);
                // The three loads run concurrently. Each fills separate state (the off-hire
                // lookups, the consumption and tank lists, the boil-off flag), and SetChildObjects
                // reads all of it later.
                await Task.WhenAll(lookupInitialise, callGetConsumption, callGetVessel);

                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.EventId))
                {
                    // The caller's EventId is passed as the report id, which loads the start
                    // event's report into StartDetail.
                    await SetStartNoonReportDetailsAsync(_parameter.EventId, _parameter.PosId, token);
                }

                //3. Start Get Noon Report Details
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId))
                {
                    // When an existing report id is given, the report and its header details are
                    // fetched together.
                    await Task.WhenAll(SetNoonReportDetailsAsync(_parameter.SpaId, _parameter.PosId, token),
                        SetHeaderDetailsAsync(_parameter.PosId, _parameter.SpaId, token));
                }

                //4. If Noon Report is NULL
                if (_parameter != null && this.NoonReport == null)
                {
                    // Reached when there is no report id, or when the fetch returned nothing or
                    // was cancelled, so the screen always ends up with a report to edit.
                    this.CreateNewNoonReportDetails(_parameter.PosId, _parameter.VesselId);
                }

                // Runs last because it needs the tank and consumption lists, the boil-off flag and
                // NoonReport from every step above.
                SetChildObjects();
                // Sets the bookmark indications once the report and the fuel grid are in place.
                SetValidationIndications();
            }
            _isInitialised = false;
        }

        /// <summary>
        /// Marks the Comment bookmark valid only when the navigation detail holds a non-blank
        /// comment. The Fuel Consumption bookmark is marked valid whenever FuelROB exists.
        /// </summary>
        private void SetValidationIndications()
        {
            if (NoonReport != null)
            {
                UpdateBookMarkValidation("Comment", this.NoonReport.NavigationDetail != null && !string.IsNullOrWhiteSpace(this.NoonReport.NavigationDetail.SpaComment));
            }

            if (FuelROB != null)
            {
                UpdateBookMarkValidation("Fuel Consumption", true);
            }
        }

        /// <summary>
        /// Sets IsValidItem on the bookmarks whose HeaderName matches exactly, by assigning inside
        /// the FirstOrDefault predicate. With true, the assignment yields true, so the search stops
        /// after the first match. With false, it yields false, so every matching item is set and
        /// the search runs to the end. A name with no match changes nothing.
        /// </summary>
        public void UpdateBookMarkValidation(string headername, bool isValid)
        {
            if (isValid)
            {
                (from x in this.BookmarkItems where x.HeaderName == headername select x).FirstOrDefault(x => x.IsValidItem = true);
            }
            else if (!isValid)
            {
                (from x in this.BookmarkItems where x.HeaderName == headername select x).FirstOrDefault(x => x.IsValidItem = false);
            }
        }

        /// <summary>
        /// Builds the ROB rows, adds a boil-off tank when one is needed, and hands the tanks,
        /// consumption categories and rows to the fuel grid. Nothing happens when FuelROB is null.
        /// </summary>
        private void SetChildObjects()
        {
            if (FuelROB != null)
            {
                List<PortEventAttributeDetail> updatedFuelRobList = null;
                // Copies the saved ROB rows into a new list. A new report, or one without rows,
                // gives an empty list.
                if (_noonReport != null && _noonReport.Entity != null && _noonReport.Entity.NoonReportFuelROBList != null && _noonReport.Entity.NoonReportFuelROBList.Any())
                {
                    updatedFuelRobList = _noonReport.Entity.NoonReportFuelROBList.ToList();
                }
                else
                {
                    updatedFuelRobList = new List<PortEventAttributeDetail>();
                }
                if (updatedFuelRobList != null && updatedFuelRobList.Any())
                {
                    updatedFuelRobList.ForEach(x =>
                    {
                        // A stored zero becomes null, so a row saved as 0 is treated as having no
                        // value; a value of 3.5 stays 3.5.
                        x.Value = x.Value == 0 ? null : x.Value;
                    });
                }
                // The tank fetch can leave _tankList null (no response, or a response without a
                // tank list), so an empty list is put in place before it is searched and extended.
                if (_tankList == null)
                {
                    _tankList = new List<PortEventAttributeDetail>();
                }
                
                // A boil-off tank row is added when the vessel configuration enables cargo
                // boil-off for consumption, or when a boil-off ROB row holds a value above zero.
                // It is never added twice. For example, with the flag false, a boil-off row
                // holding 12 adds the tank, but the same row holding 0 (already turned to null
                // above) does not.
                if ((_enableCargoBoilOffForConsumption || (updatedFuelRobList != null && updatedFuelRobList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.NoonBoilOff) && (x.Value.HasValue && x.Value.Value > 0)))) && !_tankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.NoonBoilOff)))
                {
                    _tankList.Add(new PortEventAttributeDetail()
                    {
                        SpaId = _parameter?.SpaId,
                        RobTypeId = EnumsHelper.GetKeyValue(FuelType.NoonBoilOff),
                        FuelTypeName = EnumsHelper.GetDescription(FuelType.NoonBoilOff)
                    });
                }
                if (_parameter != null)
                {
                    // The grid receives the report id, so the new boil-off tank and the rows are
                    // tied to the same report.
                    FuelROB.SetChildObject(_parameter.SpaId, _tankList, _consumptionList, updatedFuelRobList);
                }

                if (FuelROB != null)
                {
                    // Edits in the grid call back through this hook, which re-queries the Save
                    // command.
                    FuelROB.ExternalChanges = FuelRobRaiseExternalChanges;
                }
            }
        }

        private void FuelRobRaiseExternalChanges()
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Re-queries Save's CanExecute before the base class raises its own command changes.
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
        /// GetVesselConfigurationAsync
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            // Cancellation is swallowed and leaves response null. In that case the boil-off flag
            // keeps its earlier value, which is false on a new instance.
            AddIsBusy();
            VesselConfigurationDetails response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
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
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }


        /// <summary>
        /// GetPortCallFuelCosumptionDetails
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            AddIsBusy();
            PortCallFuelCosumptionResponse response = null;
            // A null request (missing vessel id or position id) skips the service call, so both
            // lists keep their earlier values.
            PortCallFuelCosumptionRequest request = GetFuelConsumptionRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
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
                // The consumption categories are stored as returned, even when the tank list is
                // later filtered.
                _consumptionList = response.ConsumptionCategoryList;
                // When any tank has the tank-consumption attribute, only those tanks are kept;
                // otherwise the whole list, possibly null, is kept. For example, tanks with
                // attributes A, tank-consumption and tank-consumption give a list of two.
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.TankConsumption)))
                {
                    _tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.TankConsumption)).ToList();
                }
                else
                {
                    _tankList = response.TankList;
                }
            }
        }

        /// <summary>
        /// IsConsumption
        /// </summary>
        /// <param name="consumptionId"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            // Compares the attribute id with the key value EnumsHelper reads from the enum member.
            return consumptionId == EnumsHelper.GetKeyValue(attribute);
        }

        /// <summary>
        /// GetFuelConsumptionRequest
        /// </summary>
        /// <returns>PortCallFuelCosumptionRequest</returns>
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            // Uses the same guard as RefreshAsync; the list of consumption events holds one fixed
            // code.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                PortCallFuelCosumptionRequest request = new PortCallFuelCosumptionRequest()
                {
                    VesselId = _parameter.VesselId,
                    ConsumptionEvents = new List<string>() { "GLAS00000447" },
                    PosId = _parameter.PosId,
                    IsSeaPassage = true,
                    SpaId = _parameter.SpaId
                };
                return request;
            }
            return null;
        }

        /// <summary>
        /// Initialise BookMark
        /// </summary>
        private void InitialiseBookmarkItems()
        {
            // The header names here must match the names passed to UpdateBookMarkValidation, which
            // finds items by name. The control names identify the expanders that each bookmark
            // navigates to.
            SpecialisedObservableCollection<BookmarkItem> itemList = new SpecialisedObservableCollection<BookmarkItem>(this.NavigationContext);
            BookmarkItem fuelConsumptionItem = new BookmarkItem { HeaderName = "Fuel Consumption", ControlNameToNavigate = "ExpanderSPFuelConsumption", PathIconName = "ComponentGeometry", IsTopNode = true, IsRequired = true };
            itemList.Add(fuelConsumptionItem);

            BookmarkItem itemComment = new BookmarkItem { HeaderName = "Comment", ControlNameToNavigate = "ExpanderSPComments", PathIconName = "RequestDocumentGeometry", IsTopNode = true, IsRequired = true };
            itemList.Add(itemComment);
            BookmarkItems = itemList;
        }

        /// <summary>
        /// called to Get Sea Passage Events
        /// </summary>
        /// <returns></returns>
        private async Task GetSeaPassageActivitesTypesAsync()
        {
            // Replaces the current cancellation token before the fetch, and RefreshAsync replaces
            // it again afterwards for the remaining loads. On cancellation, _posActivityTypes
            // keeps its earlier value.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Get Position Event Types
                _posActivityTypes = await VMService.DataService.VoyageCoreAPI.GetSeaPassageEventTypeList(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetHeaderDetailsAsync(string posId, string spaId, CancellationToken token)
        {
            // The header is requested only when the parameter allows editing.
            if (_parameter != null && _parameter.CanEditView)
            {
                SeaPassageHeaderDetail seaPassageHeader = null;
                AddIsBusy();
                try
                {
                    seaPassageHeader = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest() { PositionListId = posId, SpaId = spaId }, token);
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
        /// Called to Create New NoonReport Details
        /// </summary>
        /// <param name="posId"></param>
        /// <param name="vesId"></param>
        private void CreateNewNoonReportDetails(string posId, string vesId)
        {
            // Falls back to today's date when no event date for validation has been set.
            DateTime eventDate = _eventDateForValidation.HasValue ? _eventDateForValidation.Value : DateTime.Today;
            // The new report carries the parameter's PlaId, the position id, the vessel id and the
            // chosen date, and it is marked as not an incomplete event.
            this.NoonReport = new NoonReportDetailsViewModel(this.NavigationContext, false)
            {
                SPAIsIncompleteEvent = false,
                NoonReportNvaigation = new NoonReportNavigation
                {
                    PlaId = _parameter.PlaId,
                    PosId = posId,
                    VesId = vesId,
                    Date = eventDate
                }
            };

            this.NoonReport.NavigationDetail = new NoonReportNavigationViewModel(this.NoonReport.NoonReportNvaigation, this.NavigationContext, false);
            this.NoonReport.SetCurrentEventLabel(_currentEventLabel);
            // Subscribing to SaveExecuted lets NoonReportSaveExecuted run the closing steps, and
            // the two PropertyChanged handlers re-query Save on every edit.
            this.NoonReport.SaveExecuted += this.NoonReportSaveExecuted;
            this.NoonReport.PropertyChanged += this.RaisePropertyChange;
            this.NoonReport.NavigationDetail.PropertyChanged += this.RaisePropertyChange;

            this.NoonReport.NavigationDetail.SetCurrentEventLabel(_currentEventLabel);

            // The navigation detail validates against the event date supplied by the caller.
            this.NoonReport.NavigationDetail.EventDateForValidation = _parameter.EventDateForValidation;
            // The navigation detail gets its dirty start mark before its validation is reset, and
            // the report gets its own start mark last.
            this.NoonReport.NavigationDetail.SetStartMarkDirty();
            this.NoonReport.NavigationDetail.ResetValidation();

            this.NoonReport.SetOtherEventsValidations();
            this.NoonReport.NavigationDetail.SetOtherEventsValidations(_parameter.ShowDistance);
            this.NoonReport.SetStartMarkDirty();
        }

        /// <summary>
        /// RaisePropertyChange
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RaisePropertyChange(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the report or its navigation detail ends here and re-queries
            // the Save command.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Call to Get NoonReport Details
        /// </summary>
        /// <param name="spaId"></param>
        /// <param name="posId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetNoonReportDetailsAsync(string spaId, string posId, CancellationToken token)
        {
            // The report is fetched by its report id and position id.
            NoonReportDetails noonReport = null;
            AddIsBusy();
            try
            {
                noonReport = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest() { SpaId = spaId, PosId = posId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result (nothing found, or cancelled) leaves NoonReport as it was, so
            // RefreshAsync then creates a new one.
            if (noonReport != null)
            {
                // Wires the loaded report with the same handlers, labels, marks and validations
                // that CreateNewNoonReportDetails gives a new one.
                this.NoonReport = new NoonReportDetailsViewModel(noonReport, this.NavigationContext);
                this.NoonReport.SaveExecuted += this.NoonReportSaveExecuted;
                this.NoonReport.SetCurrentEventLabel(_currentEventLabel);
                this.NoonReport.NavigationDetail = new NoonReportNavigationViewModel(this.NoonReport.NoonReportNvaigation, this.NavigationContext, false);
                this.NoonReport.NavigationDetail.SetCurrentEventLabel(_currentEventLabel);
                this.NoonReport.NavigationDetail.SetStartMarkDirty();
                this.NoonReport.SetStartMarkDirty();
                this.NoonReport.PropertyChanged += this.RaisePropertyChange;
                this.NoonReport.NavigationDetail.ResetValidation();
                this.NoonReport.NavigationDetail.PropertyChanged += this.RaisePropertyChange;

                this.NoonReport.NavigationDetail.EventDateForValidation = _parameter.EventDateForValidation;
                this.NoonReport.SetOtherEventsValidations();
                this.NoonReport.NavigationDetail.SetOtherEventsValidations(_parameter.ShowDistance);
            }
        }

        /// <summary>
        /// Call to Get NoonReport Start Date Details
        /// </summary>
        /// <param name="spaId"></param>
        /// <param name="posId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetStartNoonReportDetailsAsync(string spaId, string posId, CancellationToken token)
        {
            // The first argument receives the caller's EventId, so this loads the start event
            // rather than the report being edited.
            NoonReportDetails noonReport = null;
            AddIsBusy();
            try
            {
                noonReport = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest() { SpaId = spaId, PosId = posId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // StartDetail is built only when the loaded report has navigation data.
            if (noonReport != null && noonReport.NoonReportNvaigation != null)
            {
                this.StartDetail = new NoonReportDetailsViewModel(noonReport, this.NavigationContext);
                this.StartDetail.NavigationDetail = new NoonReportNavigationViewModel(noonReport.NoonReportNvaigation, this.NavigationContext, false);
                // When the start event's PlaId matches a known event type, the fuel grid note
                // names that type. For example, a type described as Departure gives "Total
                // consumption includes all fuel oils used between Departure and Completion
                // events."
                if (FuelROB != null && !string.IsNullOrWhiteSpace(noonReport.NoonReportNvaigation.PlaId) && _posActivityTypes != null && _posActivityTypes.Any() && _posActivityTypes.Any(x => x.Id == noonReport.NoonReportNvaigation.PlaId))
                {
                    var desc = _posActivityTypes.FirstOrDefault(x => x.Id == noonReport.NoonReportNvaigation.PlaId).Description;
                    FuelROB.Note = string.Format("Total consumption includes all fuel oils used between {0} and Completion events.", desc);
                }
            }
        }

        /// <summary>
        /// Called when Save is clicked
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="arg">Event Arguments</param>
        private async void NoonReportSaveExecuted(object sender, EventArgs<bool> arg)
        {
            // Acts only when the child reports a successful save.
            if (arg != null && arg.Data)
            {
                // For a new report (blank SpaId), the loaded start event is marked complete and
                // saved before closing. When editing, the start event is left untouched.
                if (StartDetail != null && string.IsNullOrWhiteSpace(this._parameter.SpaId))
                {
                    StartDetail.SPAIsIncompleteEvent = false;
                    await this.SaveStartAsync();
                }
                this.ClosingActions();
            }
        }

        /// <summary>
        /// ClosingActions
        /// </summary>
        private void ClosingActions()
        {
            // Dirty flags are cleared before closing. The RefreshSeaPassage message is sent with a
            // null payload so that listeners can reload.
            this.ClearAllIsDirty();
            Messenger.Default.Send<string>(null, "RefreshSeaPassage");
            // The caller's callback runs after the refresh message has been sent.
            if (_parameter.OnSaveAction != null)
            {
                _parameter.OnSaveAction.Invoke();
            }
            // Both this context and its parent are cleared, so neither still reports unsaved
            // changes when the screen closes.
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
                if (this.NavigationContext.ParentNavigationContext != null)
                {
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            // Closes only after every dirty flag has been cleared.
            this.CloseAfterSave();
        }

        /// <summary>
        /// Called to Initialise Lookups
        /// </summary>
        /// <returns></returns>
        private async Task InitialiseLookupsAsync(CancellationToken token)
        {
            this.LatitudeDirectionList = new List<string> { "N", "S" };

            this.LongitudeDirectionList = new List<string> { "E", "W" };
            // Set to an empty list first, so the property is never null while the fetch is pending
            // or after it is cancelled.
            this.OffHireType = new List<Lookup>();

            AddIsBusy();
            try
            {
                this.OffHireType = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.OffHireType }, token);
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
        /// Determines whether this CompleteNoonReport instance can complete noon report.
        /// </summary>
        /// <returns>called to Determines </returns>
        private bool CanCompleteNoonReport()
        {
            // A missing navigation context keeps Save disabled.
            return (this.NavigationContext != null && this.NavigationContext.IsDirty);
        }

        /// <summary>
        /// Completes the Noon Report.
        /// </summary>
        private async void CompleteNoonReport()
        {
            // Nothing is saved when validation fails, and Validate also refreshes the bookmark
            // indications.
            if (this.Validate())
            {
                if (FuelROB != null && _noonReport != null && _noonReport.Entity != null)
                {
                    // The grid's cell data for a fixed key replaces the entity's ROB list, so the
                    // save carries the edited values.
                    _noonReport.Entity.NoonReportFuelROBList = FuelROB.GetCellData("GLAS00000455");
                }

                // Closing happens later, in NoonReportSaveExecuted, when the child raises
                // SaveExecuted.
                await SaveAsync();
            }
        }

        public override bool Validate()
        {
            bool isValid = true;
            // A missing report makes the result false.
            isValid = this.NoonReport != null && this.NoonReport.Validate();
            // The & operator binds tighter than &&, so once the report and its navigation detail
            // exist, the detail is validated even when the report has failed, and both can show
            // their errors.
            isValid = this.NoonReport != null && this.NoonReport.NavigationDetail != null && this.NoonReport.NavigationDetail.Validate() & isValid;
            if (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any())
            {
                // The density check is written first, so it runs whatever isValid already holds.
                isValid = FuelROB.FuelConsumptions.ValidateForDensity() && isValid;
            }
            // Bookmark indications are refreshed on every validation pass.
            SetValidationIndications();
            // base.Validate is always called, and false from any check makes the whole result
            // false.
            return base.Validate() && isValid;
        }

        /// <summary>
        /// asynchronously Save
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            // Busy state is removed even if the save throws.
            AddIsBusy();
            try
            {
                if (this.NoonReport != null)
                {
                    await this.NoonReport.Save();
                }
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SaveStartAsync()
        {
            AddIsBusy();
            // Saves the start event's entity with the flag set to true and the current token. The
            // save is skipped when there is no entity.
            if (StartDetail != null && StartDetail.Entity != null)
            {
                await VMService.DataService.VesselServiceCoreAPI.SaveNoonReportDetails(StartDetail.Entity, true, this.GetCurrentCancellationToken());
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Clear All IsDirty
        /// </summary>
        private void ClearAllIsDirty()
        {
            // Clears the report, its navigation detail, the fuel grid and the start event,
            // skipping any that are null.
            if (this.NoonReport != null)
            {
                this.NoonReport.ClearIsDirty();
                if (this.NoonReport.NavigationDetail != null)
                {
                    this.NoonReport.NavigationDetail.ClearIsDirty();
                }
            }
            if (FuelROB != null)
            {
                FuelROB.ClearAllIsDirty();
            }
            if (StartDetail != null)
            {
                StartDetail.ClearIsDirty();
            }
        }

        /// <summary>
        /// Gets the vessel header detail.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and then reused; later refreshes only change
            // its vessel id.
            if (this.VesselHeaderDetail == null)
            {
                this.VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }
            this.VesselHeaderDetail.VesselId = vesselId;

            AddIsBusy();
            await this.VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Removes the handlers added by CreateNewNoonReportDetails and SetNoonReportDetailsAsync.
        /// </summary>
        private void DetachPropertyChange()
        {
            if (this.NoonReport != null && this.NoonReport.NavigationDetail != null)
            {
                this.NoonReport.NavigationDetail.PropertyChanged -= this.RaisePropertyChange;
            }
            if (this.NoonReport != null)
            {
                this.NoonReport.PropertyChanged -= this.RaisePropertyChange;
            }
        }

        #region Cleanup


        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are detached before NoonReport is cleared, because once it is null there is
            // no reference left to unsubscribe from.
            this.DetachPropertyChange();
            _saveCommand = null;
            if (this.NoonReport != null)
            {
                this.NoonReport.Cleanup();
                this.NoonReport = null;
            }

            if (_bookmarkItems != null)
            {
                _bookmarkItems.Cleanup();
                _bookmarkItems = null;
            }
            if (StartDetail != null)
            {
                StartDetail.Cleanup();
                StartDetail = null;
            }
            if (FuelROB != null)
            {
                FuelROB.Cleanup();
                FuelROB = null;
            }
            // Clears the dirty flags on this context and on its parent, when set, so that no
            // pending changes stay marked after cleanup.
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                this.NavigationContext.ClearIsDirty();
                if (this.NavigationContext.ParentNavigationContext != null && this.NavigationContext.ParentNavigationContext.IsDirty)
                {
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            // The base cleanup runs after every child has been released.
            base.Cleanup();
        }

        #endregion
    }
}
