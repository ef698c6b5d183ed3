/*
 * Backs the screen for adding or editing a CII correction, a port event of the voyage adjustment
 * type, for one vessel. RefreshAsync reads the navigation parameter, loads the port event from the
 * vessel service API, refreshes the vessel header, and then wraps the event's fuel correction rows
 * in an editable collection. The order matters: the parameter supplies the ids and header dates
 * that the request and the event defaults use, and the collection reads the loaded event's entity.
 * Saving validates the form, copies the changed correction rows into the event entity and saves it
 * through the child view model. Its SaveExecuted event then clears dirty flags, broadcasts a
 * messenger notice and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Resource;
using System.ComponentModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    public class AddEditVoyageAdjustmentViewModel : BaseNavigationViewModel
    {
        #region PROPERTIES

        /// <summary>
        /// Navigation parameter kept from the last refresh; SaveAsync later reads its TemplateId
        /// from it.
        /// </summary>
        private VoyageListParameter _parameter;
        private List<PortEventAttributeDetail> _tankList;
        private string _eventName;
        private bool _isClickedOnSaveAsDraft;

        /// <summary>
        /// Ids copied from the parameter in ExtractParameters. GetRequest needs both _vesselId and
        /// _posId. A non-empty _psfId means an existing event is being edited rather than created.
        /// </summary>
        private string _vesselId;
        private string _parentId;
        private string _posId;
        private string _psfId;
        private string _chtId;

        private double _charterSpeed;
        private double _globalDefaultVesselSpeed;

        private bool _canShowSaveAsDraftButton;
        public bool CanShowSaveAsDraftButton
        {
            get { return _canShowSaveAsDraftButton; }
            set { Set(() => CanShowSaveAsDraftButton, ref _canShowSaveAsDraftButton, value); }
        }

        private string _saveButtonContent;
        public string SaveButtonContent
        {
            get { return _saveButtonContent; }
            set { Set(() => SaveButtonContent, ref _saveButtonContent, value); }
        }

        private bool _isPortNoonIncompleted;
        public bool IsPortNoonIncompleted
        {
            get { return _isPortNoonIncompleted; }
            set { Set(() => IsPortNoonIncompleted, ref _isPortNoonIncompleted, value); }
        }

        private PortActivityDetailsViewModel _portDetails;
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        private PortEventDetailsViewModel _portEventDetails;
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set { Set(() => PortEventDetails, ref _portEventDetails, value); }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private PortCallHeaderDetailViewModel _headerDates;
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        private VoyageAdjustmentEditableCollection _voyageAdjustmentList;
        public VoyageAdjustmentEditableCollection VoyageAdjustmentList
        {
            get { return _voyageAdjustmentList; }
            set { Set(() => VoyageAdjustmentList, ref _voyageAdjustmentList, value); }
        }

        private bool _isViewMode;
        /// <summary>
        /// Has no setter and does not go through Set, so ExtractParameters raises its change notice
        /// by hand after assigning the field.
        /// </summary>
        public bool IsViewMode => _isViewMode;

        #endregion PROPERTIES

        #region COMMANDS

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave is checked again each time RaiseCommandChanges
                // runs, for example after child property changes or row edits.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        #endregion COMMANDS

        #region CONSTRUCTORS

        /// <summary>
        /// The constructor fills sample data only in the designer; at run time every child view
        /// model is built in RefreshAsync.
        /// </summary>
        public AddEditVoyageAdjustmentViewModel() : base("Add CII Correction", "Add CII Correction", null)
        {
            if (IsInDesignMode)
            {
                PortEventDetails = new PortEventDetailsViewModel();
                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
                {
                    Berthed = DateTime.Now,
                    BerthTime = new TimeSpan(23, 45, 21),
                    CargoOperationTime = new TimeSpan(23, 45, 21),
                    ChtCompany = "Sample Shipping Co",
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
                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails()
                {
                    PpfId = "005"
                }, NavigationContext);
                HeaderDates = new PortCallHeaderDetailViewModel(new PortCallHeaderDetail()
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                }, NavigationContext);
            }
        }

        #endregion CONSTRUCTORS

        #region OVERRIDE PROPERTIES

        protected override void Initialise()
        {
            _globalDefaultVesselSpeed = 0;
            // Parses with the invariant culture and NumberStyles.Float, so "12.5" gives 12.5. A
            // missing key or a value such as "12,5" fails the parse, and the speed falls back to
            // 10.
            if (!double.TryParse(ConfigurationManager.AppSettings["GlobalDefaultVesselSpeed"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _globalDefaultVesselSpeed))
            {
                _globalDefaultVesselSpeed = 10;
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTitle();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Must follow ExtractParameters, because the request and the event defaults depend on
            // the ids and HeaderDates it sets.
            await GetPortNoonAndConsumptionDetails();
            await GetVesselHeaderDetail(_vesselId);
            SetChildObject(PortEventDetails);

            // A new event gets PsfIsInCompleteEvent = true during loading, so the draft button
            // shows for new events and for saved events still flagged incomplete.
            CanShowSaveAsDraftButton = (PortEventDetails.PsfIsInCompleteEvent == true) ? true : false;
            SaveButtonContent = (CanShowSaveAsDraftButton) ? "Save" : "Save";

            //set initial value only [ should not change ]
            if (PortEventDetails != null && !PortEventDetails.IsNew) IsPortNoonIncompleted = PortEventDetails.PsfIsInCompleteEvent ?? false;

            //now get fuels
            InitialiseConsumptionAdjustmentDetails();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Both &amp;= and the final &amp; evaluate every operand, so each child validator and
        /// base.Validate run and can report their own errors even after an earlier one fails.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;

            //port event validate
            if (_portEventDetails != null) result &= _portEventDetails.Validate();

            //consumption adjustment validate
            if (_voyageAdjustmentList != null && _voyageAdjustmentList.Any()) { result &= _voyageAdjustmentList.Validate(); }
            else base.VMService.DialogService.AlertOnUI(MessageType.Error, "At least one voyage adjustment detail required.");

            return base.Validate() & result;
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion OVERRIDE PROPERTIES

        #region SET PROPERTIES

        /// <summary>
        /// Any value change re-evaluates command availability.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reset all selected voyage activity propoerties
        /// </summary>
        /// <param name="portEventDetails"></param>
        public void SetChildObject(PortEventDetailsViewModel portEventDetails)
        {
            // A child without an entity is ignored, so the current PortEventDetails stays in
            // place.
            if (portEventDetails != null && portEventDetails.Entity != null) { PortEventDetails = portEventDetails; }
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves all ids and child view models from the previous
            // refresh unchanged.
            if (parameter is VoyageListParameter)
            {
                _parameter = parameter as VoyageListParameter;
                if (_parameter != null)
                {
                    _vesselId = _parameter.VesselId;
                    _parentId = _parameter.ParentId;
                    _posId = _parameter.PosId;
                    _psfId = _parameter.PsfId;
                    _eventName = _parameter.EventName;
                    // With no VoyageActivity on the parameter, _chtId becomes null.
                    _chtId = _parameter.VoyageActivity != null ? _parameter.VoyageActivity.ChtId : null;
                    _isViewMode = _parameter.IsViewMode;
                    RaisePropertyChanged(() => IsViewMode);

                    //Update view with required port call events
                    PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
                    HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);
                }
            }
        }


        /// <summary>
        /// The title starts as "Add CII Correction" from the constructor, and a non-empty _psfId
        /// switches it to the edit wording.
        /// </summary>
        private void SetTitle()
        {
            //Change title if updating
            if (!string.IsNullOrWhiteSpace(_psfId)) { Title = "Edit CII Correction"; }
        }

        private void NavigateVessel()
        {
            // Without a vessel id the command does nothing.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(_vesselId);
            }
        }

        #endregion SET PROPERTIES

        #region COMMANDS METHOD

        /// <summary>
        /// Save is enabled when this view model or the shared navigation context is dirty.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty || (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Nothing is saved when validation fails. On success, SetSave must copy values into the
        /// entity before SaveAsync sends it.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                SetSave();
                var task = SaveAsync();
            }
        }

        #endregion COMMANDS METHOD

        #region PRIVATE METHODS

        /// <summary>
        /// Forces the event type to voyage adjustment, stores the draft flag and attaches only the
        /// changed correction rows.
        /// </summary>
        private void SetSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.PpfId = EnumsHelper.GetKeyValue(PortEventType.VoyageAdjustment);
                if (PortEventDetails.Entity.PpfId == EnumsHelper.GetKeyValue(PortEventType.VoyageAdjustment))
                {
                    PortEventDetails.Entity.PsfIsInCompleteEvent = _isClickedOnSaveAsDraft;
                }
                PortEventDetails.Entity.FuelCorrectionDetails = GetFuelCorrectionDetails();
            }
        }

        /// <summary>
        /// Returns null when no row, and no column of any row, is dirty. Otherwise it collects the
        /// dirty rows. For example, with one untouched row, one new row that was then deleted
        /// (empty FcdId), and one edited saved row, the result holds just the edited row.
        /// </summary>
        private List<PosEventFuelCorrectionDetail> GetFuelCorrectionDetails()
        {
            List<PosEventFuelCorrectionDetail> listForSave = null;
            if (VoyageAdjustmentList != null && VoyageAdjustmentList.Any(x => x.IsDirty || (x.Columns != null && x.Columns.Any(c => c.IsDirty))))
            {
                listForSave = new List<PosEventFuelCorrectionDetail>();
                VoyageAdjustmentList.Where(x => x.IsDirty || (x.Columns != null && x.Columns.Any(c => c.IsDirty))).ToList().ForEach(x =>
                {
                    // A deleted row that has no FcdId never reached storage, so there is nothing
                    // to delete and it is left out.
                    if (string.IsNullOrWhiteSpace(x.FcdId) && x.IsDeleted)
                    {
                        //skip any data which is not saved in persisetance storage layer
                    }
                    else
                    {
                        // Prepares the row's entity attributes before that entity is added to the
                        // save list.
                        x.SetAttibuteForSave();
                        listForSave.Add(x.Entity);
                    }
                });
            }
            return listForSave;
        }

        /// <summary>
        /// The outcome is not returned here. It arrives through the child's SaveExecuted event,
        /// which PortEventDetailsSaveExecuted handles.
        /// </summary>
        private async Task SaveAsync()
        {
            //save current port event
            if (_portEventDetails != null)
            {
                // Copies the template id onto the entity only when a parameter was received.
                if (_parameter != null) { _portEventDetails.Entity.TemplateId = _parameter.TemplateId; }
                AddIsBusy();
                // The finally block keeps AddIsBusy and RemoveIsBusy balanced, so the busy
                // indicator clears even if the save throws.
                try
                {
                    await _portEventDetails.Save();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task GetPortNoonAndConsumptionDetails()
        {
            AddIsBusy();

            //get from api
            PortEventDetails result = null;
            var request = GetRequest();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // With no request, because the vessel or position id is missing, no API call is
                // made and result stays null.
                if (request != null) { result = await VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request, token); }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                ProcessResult(result);
                // 23:59:59 today, used as the max date when HeaderDates or its FaopDate is null.
                var currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                // A loaded result replaces any existing child view model, so the handlers are
                // attached afresh below.
                PortEventDetails = new PortEventDetailsViewModel(result, NavigationContext, false) { FaopOrMaxDate = HeaderDates?.FaopDate ?? currentDate };
            }

            // Runs for a new event (no _psfId) or when nothing was loaded. It creates a child if
            // none exists yet and fills in the vessel, event type and position. For a new event
            // created during a day, FromDateTime is set to 23:59:59 of that day.
            if (result == null || string.IsNullOrWhiteSpace(_psfId))
            {
                if (PortEventDetails == null) { PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false); }
                PortEventDetails.VesId = _vesselId;
                PortEventDetails.PpfId = EnumsHelper.GetKeyValue(PortEventType.VoyageAdjustment);
                PortEventDetails.PosId = _posId;
                PortEventDetails.FromDateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                // Keeps the child's existing max date when HeaderDates has no FAOP date.
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? PortEventDetails.FaopOrMaxDate;
                // New and unloaded events start flagged incomplete, which also makes the draft
                // button visible in RefreshAsync.
                PortEventDetails.PsfIsInCompleteEvent = true;
            }

            // Header dates are copied onto the event on every path, whether it was loaded or
            // defaulted.
            PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
            PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
            PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
            PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
            // Defaults to false when HeaderDates or its flag is null.
            PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
            PortEventDetails.FaopValidationMessage = "current";
            PortEventDetails.FaopValidationDate = null;
            PortEventDetails.FaopValidationMaxMessage = "";

            PortEventDetails.SetStartMarkDirty();
            PortEventDetails.AdtalteFenAdjustmentValidations();
            // Handlers are detached first, so a reused instance is not subscribed more than once.
            PortEventDetails.GetEventName -= GetEventName;
            PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
            PortEventDetails.FromDateChanged -= OnFromDateChanged;
            PortEventDetails.PropertyChanged -= OnPropertyChanged;
            PortEventDetails.GetEventName += GetEventName;
            PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            PortEventDetails.FromDateChanged += OnFromDateChanged;
            PortEventDetails.PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// Only applies to new events, that is, when _psfId is empty.
        /// </summary>
        private void ProcessResult(PortEventDetails result)
        {
            if (string.IsNullOrWhiteSpace(_psfId))
            {
                // A new event starts with an empty fuel consumption list instead of the one
                // returned by the API.
                if (result != null && result.FuelConsumption != null) result.FuelConsumption.Clear();
                if (result != null && result.FuelConsumption != null && result.FuelConsumption.Any(r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Extractions)))
                {
                    var extractions = result.FuelConsumption.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Extractions)).ToList();
                    if (extractions != null && extractions.Any())
                    {
                        //reset and change the extractions attrbute to boiler
                        extractions.ForEach(r =>
                        {
                            r.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Boiler);
                            r.AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.Boiler);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Any property change on the child event re-evaluates command availability.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void PortEventDetailsSaveExecuted(object sender, EventArgs<bool> e)
        {
            // Acts only when the save reports success (Data is true); a failed save leaves the
            // screen open and dirty.
            if (e != null && e.Data)
            {
                // Clears the dirty flags on the adjustment rows.
                ClearAllIsDirty();
                //send the flag to reload or check latest Cargo for PortCall
                //cargoAdded is only non-property used in PortEventViewModel 
                Messenger.Default.Send(new PortCallEventEntityResult(PortEventDetails?.PpfId, false,
                    PortEventDetails?.IsCargoAddedFromService ?? false, false), "PortCallEventCreatedOrUpdated");
                // Called after the messenger notice has been sent.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Supplies the event name from the navigation parameter to the child through its
        /// GetEventName hook.
        /// </summary>
        private string GetEventName()
        {
            return _eventName;
        }

        /// <summary>
        /// Only reacts when the sender is a PortEventDetailsViewModel.
        /// </summary>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            var vmcurrent = sender as PortEventDetailsViewModel;
            if (vmcurrent != null)
            {
                UpdateVoyageAdjustmentValidationRange(vmcurrent.FromDate);
            }
        }

        /// <summary>
        /// Moves the collection's CurrentNoonDate to the new from date, so the row date checks
        /// follow the event date. Nothing happens if the collection has not been built yet.
        /// </summary>
        private void UpdateVoyageAdjustmentValidationRange(DateTime fromDate)
        {
            if (VoyageAdjustmentList != null)
            {
                VoyageAdjustmentList.CurrentNoonDate = fromDate;
            }
        }

        /// <summary>
        /// Returns null unless both the vessel id and the position id are non-blank. The psf id may
        /// be empty, as it is for a new event.
        /// </summary>
        private PortEventRequest GetRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId))
            {
                return new PortEventRequest()
                {
                    PosId = _posId,
                    PsfId = _psfId,
                    VesselId = _vesselId
                };
            }
            else { return null; }
        }

        private void InitialiseConsumptionAdjustmentDetails()
        {
            // Null when no event entity is loaded; the collection is still created in that case.
            List<PosEventFuelCorrectionDetail> voyageAdjustmentDetails = (PortEventDetails != null && PortEventDetails.Entity != null) ? PortEventDetails.Entity.FuelCorrectionDetails : null;
            // The view mode flag is passed to the collection, and RaiseCommandChanges is passed as
            // its callback so row edits refresh the Save command. PrevReportDate comes from
            // LastUpdatedEventDate, which was copied from HeaderDates.EOSP during loading.
            VoyageAdjustmentList = new VoyageAdjustmentEditableCollection(NavigationContext, voyageAdjustmentDetails,null, this.RaiseCommandChanges, _isViewMode)
            {
                PrevReportDate = PortEventDetails?.LastUpdatedEventDate,
                CurrentNoonDate = PortEventDetails?.FromDateTime
            };
            // Builds the row data after the date limits above are in place.
            VoyageAdjustmentList.InitialiseData();
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // Reuses an existing header view model across refreshes and only creates one the first
            // time.
            if (VesselHeaderDetail == null) { VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID); }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private void ClearAllIsDirty()
        {
            // Does nothing if the collection has not been built.
            if (_voyageAdjustmentList != null) _voyageAdjustmentList.ClearAllIsDirty();
        }

        #endregion PRIVATE METHODS

        #region Cleanup
        /// <summary>
        /// Child view models are cleaned up and released before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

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

            if (PortEventDetails != null)
            {
                // Detaches the handlers attached during loading before the child is cleaned up and
                // dropped.
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }

            if (_voyageAdjustmentList != null)
            {
                // Dirty flags are cleared before the collection is cleaned up and released.
                ClearAllIsDirty();
                _voyageAdjustmentList.Cleanup();
                _voyageAdjustmentList = null;
            }

            HeaderDates = null;

            base.Cleanup();
        }
        #endregion
    }
}
