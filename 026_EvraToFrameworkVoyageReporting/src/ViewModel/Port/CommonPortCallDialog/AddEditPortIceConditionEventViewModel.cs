/*
 * Backs a dialog that adds, edits or views one ice condition entry or exit event for a vessel's
 * port call, together with the fuel remaining on board per tank. RefreshAsync unpacks the
 * navigation parameter into fields, then loads the vessel header and the event details in
 * parallel, then the fuel summary, which builds one tank row per current remaining-on-board
 * attribute. It then copies the event's stored values onto those rows. Edits to the details or
 * rows re-evaluate the save command. Saving validates the active detail and the rows, posts one
 * event with per-tank and per-fuel-type totals, broadcasts a message and closes the dialog.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    public class AddEditPortIceConditionEventViewModel : BaseNavigationViewModel
    {
        #region fields

        private string _vesselId;
        /// <summary>
        /// Event id from the parameter; blank selects add mode for the title, the fuel summary date
        /// and the result message.
        /// </summary>
        private string _psfId;
        /// <summary>
        /// Key of the port event type (exit or entry), set once in ExtractParameters and reused for
        /// blank events, the fuel summary and the result message.
        /// </summary>
        private string _ppfId;
        /// <summary>
        /// Id of the matching entry event, loaded only in exit mode so it can be sent with the
        /// exit.
        /// </summary>
        private string _entryPsfId;
        private string _posId;
        private DateTime? _iceconditionEntryDate;
        private DateTime? _iceconditionExitDate;
        /// <summary>
        /// Date sent to the fuel summary request; distinct from _robDate, which backs RobDate from
        /// the summary's results.
        /// </summary>
        private DateTime? _robdate;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private bool _isViewMode;
        private bool _canEditView;
        private bool _canEditViewExit;
        private bool _isIceConditionExit;
        private DateTime? _startDate;
        private string _plaName;
        private DateTime? _robDate;
        private PortCallEventDetailViewModel _startDetail;
        private PortCallEventDetailViewModel _endDetail;
        private VoyageFuelTankEventDataCollectionViewModel _robGradeFuels;
        private PortCallHeaderDetailViewModel _headerDates;

        private RelayCommand _saveCommand;

        #endregion

        #region properties

        /// <summary>
        ///     Gets or sets the vessel.
        /// </summary>
        /// <value>The vessel header detail.</value>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => this.Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public bool IsViewMode
        {
            get => _isViewMode;
            set => this.Set(() => IsViewMode, ref _isViewMode, value);
        }

        public bool CanEditView
        {
            get => _canEditView;
            set => this.Set(() => CanEditView, ref _canEditView, value);
        }

        /// <summary>
        /// True only when editing is allowed and the dialog is for an entry; for example
        /// CanEditView true with IsIceConditionExit true gives false.
        /// </summary>
        public bool CanEditViewExit
        {
            get => _canEditViewExit;
            set => this.Set(() => CanEditViewExit, ref _canEditViewExit, value);
        }

        public bool IsIceConditionExit
        {
            get => _isIceConditionExit;
            set => this.Set(() => IsIceConditionExit, ref _isIceConditionExit, value);
        }


        public DateTime? StartDate
        {
            get => _startDate;
            set => this.Set(() => StartDate, ref _startDate, value);
        }

        public string PlaName
        {
            get => _plaName;
            set => this.Set(() => PlaName, ref _plaName, value);
        }

        public DateTime? RobDate
        {
            get => _robDate;
            set => this.Set(() => RobDate, ref _robDate, value);
        }

        public PortCallEventDetailViewModel StartDetail
        {
            get => _startDetail;
            set => this.Set(() => StartDetail, ref _startDetail, value);
        }

        public PortCallEventDetailViewModel EndDetail
        {
            get => _endDetail;
            set => this.Set(() => EndDetail, ref _endDetail, value);
        }


        /// <summary>
        ///     Gets or sets the list of Rob Grade Fuels.
        /// </summary>
        public VoyageFuelTankEventDataCollectionViewModel RobGradeFuels
        {
            get => _robGradeFuels;
            set => Set(() => RobGradeFuels, ref _robGradeFuels, value);
        }

        /// <summary>
        ///     Gets the port call dates.
        /// </summary>
        /// <value>The port call dates.</value>
        public PortCallHeaderDetailViewModel HeaderDates
        {
            get => _headerDates;
            set => this.Set(() => HeaderDates, ref _headerDates, value);
        }

        /// <summary>
        ///     Gets the save command.
        /// </summary>
        /// <value>The save command.</value>
        public RelayCommand SaveCommand
        {
            // Created on first read, so RaiseCommandChanges must tolerate a null command before
            // then.
            get
            {
                return _saveCommand ?? (_saveCommand =
                    new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Passes empty strings and null to the base; all real state arrives later through
        /// RefreshAsync.
        /// </summary>
        public AddEditPortIceConditionEventViewModel()
            : base(string.Empty, string.Empty, null)
        {
        }

        #endregion

        #region public methods

        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // Must run first, because every later step reads the fields it fills.
            ExtractParameters(parameter);
            SetTitle();

            // A fresh collection per refresh, subscribed so adding or removing rows re-evaluates
            // the save command.
            RobGradeFuels = new VoyageFuelTankEventDataCollectionViewModel(NavigationContext);

            RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            var token = GetCurrentCancellationToken();
            // These three loads run together; the entry load can assign StartDetail while the main
            // load is still running.
            await Task.WhenAll(GetVesselHeaderDetail(),
                GetPortCallEventDetails(token)
                , GetPortCallEntryEventDetails(token)
            );

            // Runs after the loads so its request sees _ppfId and _robdate, and it fills the rows
            // that FillRobForCurrentValue then updates.
            await SetFuelSummaryForPortEventAsync(token);
            FillRobForCurrentValue();

        }

        public override void RaiseCommandChanges()
        {
            // Null-conditional because the command exists only once SaveCommand has been read.
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion
        #region private methods

        /// <summary>
        ///     Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {

            // Any other parameter type leaves every field and property unset.
            if (parameter is VoyageListParameter)
            {
                var filter = parameter as VoyageListParameter;
                if (filter != null)
                {
                    _vesselId = filter.VesselId;
                    _psfId = filter.PsfId;
                    _posId = filter.PosId;
                    CanEditView = filter.CanEditView;
                    IsIceConditionExit = filter.IsIceConditionExit;
                    // Exit dialogs never allow this extra editing, whatever CanEditView says.
                    CanEditViewExit = !IsIceConditionExit && CanEditView;
                    _entryPsfId = filter.EntryEventId;
                    HeaderDates = new PortCallHeaderDetailViewModel(filter.HeaderDates, NavigationContext);
                    // Falls back to today's date with an unspecified kind when the header gives no
                    // EOSP.
                    StartDate = _headerDates?.EOSP ?? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                    _iceconditionEntryDate = filter.EventEntryDate;
                    _iceconditionExitDate = filter.EventExitDate;
                    // Add mode uses the header's validation date; otherwise the event's own date,
                    // e.g. an existing exit uses EventExitDate and an existing entry uses
                    // EventEntryDate.
                    _robdate = string.IsNullOrWhiteSpace(_psfId)
                        ? _headerDates.EventDateForValidation
                        : (IsIceConditionExit ? _iceconditionExitDate : _iceconditionEntryDate);
                    _ppfId = IsIceConditionExit
                        ? GetKeyValue(PortEventType.IceConditionExit)
                        : GetKeyValue(
                            PortEventType.IceConditionEntry);
                }
            }

        }

        /// <summary>
        ///     Sets the title.
        /// </summary>
        private void SetTitle()
        {
            // With an id the title reads Edit or View by CanEditView, e.g. an exit with
            // CanEditView false gives "View Ice Condition Exit"; without an id it always reads
            // Add.
            if (!string.IsNullOrWhiteSpace(_psfId))
            {
                if (IsIceConditionExit)
                {
                    Title = CanEditView
                        ? "Edit Ice Condition Exit"
                        : "View Ice Condition Exit";
                }
                else
                {
                    Title = CanEditView
                        ? "Edit Ice Condition Entry"
                        : "View Ice Condition Entry";
                }
            }
            else
            {
                Title = IsIceConditionExit
                    ? "Add Ice Condition Exit"
                    : "Add Ice Condition Entry";
            }
        }

        /// <summary>
        ///     Gets the vessel header detail.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            // Reuses an existing header across refreshes and only changes its vessel id before
            // reloading.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            // The busy marker is added and removed in pairs around each call so overlapping loads
            // share one indicator.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }



        /// <summary>
        /// Gets the port call event details.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task GetPortCallEventDetails(System.Threading.CancellationToken token)
        {
            PortCallEventDetail result = null;
            // Skipped in add mode, which then falls through to building a blank event.
            if (!string.IsNullOrEmpty(_psfId))
            {
                var request = new SeaPassageEventRequest
                {
                    VesId = _vesselId,
                    PsfId = _psfId,
                    PosId = _posId,
                    EventDate = !IsIceConditionExit
                        ? _headerDates?.EOSP ?? DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified)
                        : _iceconditionEntryDate,
                    IsForPortCall = true,
                };

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.GetPortCallEventDetails(
                        request, token);
                }
                catch (Exception)
                {
                    // An existing event that could not be loaded is not replaced by a blank one.
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // When the lookup is skipped or returns nothing, a blank event is built so the dialog
            // can add a new one.
            if (result != null)
            {
                // The loaded event goes to StartDetail for an entry and to EndDetail for an exit.
                if (!IsIceConditionExit)
                {
                    StartDetail = new PortCallEventDetailViewModel(result, NavigationContext);
                }
                else
                {
                    EndDetail = new PortCallEventDetailViewModel(result, NavigationContext);
                }
            }
            else
            {
                if (!IsIceConditionExit)
                {
                    StartDetail =
                        new PortCallEventDetailViewModel(SetPortCallEventDetail(), NavigationContext);
                }
                else
                {
                    EndDetail =
                        new PortCallEventDetailViewModel(SetPortCallEventDetail(), NavigationContext);
                }
            }

            // Either detail is configured only if it exists at this point; in exit mode
            // StartDetail comes from GetPortCallEntryEventDetails, which runs alongside this
            // method.
            if (StartDetail != null)
            {
                StartDetail.StartDate = _headerDates?.EOSP ?? default;
                StartDetail.EndDate = _headerDates?.FaopDate;
                StartDetail.EntryDate = _iceconditionExitDate;
                // Lets edits inside the detail re-evaluate the save command of this dialog.
                StartDetail.OnRaiseCommandChanges = RaiseCommandChanges;
                StartDetail.SetStartMarkDirty();
            }

            if (EndDetail != null)
            {
               EndDetail.StartDate = _headerDates?.EOSP ?? default;
                EndDetail.EndDate = _headerDates?.FaopDate;
                EndDetail.EntryDate = _iceconditionEntryDate;
                // Only the end detail is told which mode the dialog is in.
                EndDetail.IsIceConditionExit = IsIceConditionExit;
                EndDetail.OnRaiseCommandChanges = RaiseCommandChanges;
                EndDetail.SetStartMarkDirty();
            }


        }
        private async Task GetPortCallEntryEventDetails(System.Threading.CancellationToken token)
        {
            PortCallEventDetail result = null;
            // Only an exit with a known entry id loads the entry; for an entry dialog StartDetail
            // comes from GetPortCallEventDetails instead.
            if (IsIceConditionExit && !string.IsNullOrEmpty(_entryPsfId))
            {
                var request = new SeaPassageEventRequest
                {
                    VesId = _vesselId,
                    PsfId = _entryPsfId,
                    PosId = _posId,
                    EventDate = _iceconditionEntryDate,
                    IsForPortCall=true,
                };

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.GetPortCallEventDetails(
                        request, token);
                }
                catch (Exception)
                {
                    // Not important if fails.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A failed or empty load leaves StartDetail as it was.
            if (result != null)
            {
                StartDetail = new PortCallEventDetailViewModel(result, NavigationContext);
            }

        }
        /// <summary>
        /// Sets the port call event details.
        /// </summary>
        /// <returns></returns>
        private PortCallEventDetail SetPortCallEventDetail()
        {
            // Builds the blank event for add mode or a failed lookup; the event type key ties it
            // to entry or exit.
            var portCallEvent = new PortCallEventDetail
            {
                PosId = _posId,
                VesId = _vesselId,
                EventDate =IsIceConditionExit?default:_headerDates?.FaopDate
            };

            portCallEvent.PpfId = _ppfId;
            return portCallEvent;
        }

        /// <summary>
        ///     Sets the fuel summary.
        /// </summary>
        /// <returns>Returns consumption details.</returns>
        private async Task SetFuelSummaryForPortEventAsync(System.Threading.CancellationToken token)
        {
            // Asks for the fuel remaining on board for this vessel and event up to _robdate.
            PortEventRobSummaryRequest request = new PortEventRobSummaryRequest
            {
                PosId = _posId,
                PsfId = _psfId,
                PpfId = _ppfId,
                VesselId = _vesselId,
                LatestEventDate = _robdate
            };
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response =
                    await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or missing summary adds no rows, so Save then has no per-tank values to
            // send.
            if (response != null && response.Any())
            {
                FillROBGrade(response);
            }

        }

        /// <summary>
        ///     Fills the Rob grade.
        /// </summary>
        /// <param name="AttributeDetails">The details to fill the data from.</param>
        private void FillROBGrade(List<PortEventAttributeDetail> AttributeDetails)
        {
            // Only current remaining-on-board attributes become rows; other attributes in the
            // summary are ignored.
            if (AttributeDetails.Any(x => x.AttributeId == GetKeyValue(ConsumptionCategoryAttribute.RobCurrent)))
            {
                AttributeDetails.Where(x => x.AttributeId == GetKeyValue(ConsumptionCategoryAttribute.RobCurrent))
                    .ToList().ForEach(x =>
                    {
                        if (AttributeDetails != null && AttributeDetails.Any())
                        {
                            // Each matching row overwrites PlaName and RobDate, so the last row's
                            // values remain.
                            PlaName =
                                x.AttributeName.ToString();

                            RobDate = x.EventDate;
                            // The summary value becomes the row's previous value; the current
                            // value is filled later from the event itself.
                            var tank = new VoyageFuelTankEventDataDetail(NavigationContext, false, true)
                            {
                                RobTypeId = x.RobTypeId,
                                FuelType = GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                                AttributeId = GetKeyValue(ConsumptionCategoryAttribute.RobCurrent),
                                TankId = x.TankId,
                                TankName = x.TankName,
                                TankCapacity = x.TankCapacity,
                                VesselId = _vesselId,
                                PreviousPpeId = x.PpeId,
                                PreviousValue = (float?)x.Value.Value,
                                GradeId = x.GrdId,
                                GradeName = x.GradeName
                            };
                            tank.OnInitailise();
                            // Any edit to a row re-evaluates the save command through
                            // RaiseCommandChanges.
                            tank.PropertyChanged += OnPropertyChanged;
                            RobGradeFuels.Add(tank);
                        }
                    });
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        ///     Raises on the ROB grade fuels collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventOccurred">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        private void RobGradeFuelsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        ///     Fills the ROB for current value
        /// </summary>
        private void FillRobForCurrentValue()
        {
            // Uses the detail that matches the mode; a detail without attributes passes null and
            // leaves every row's current value unset.
            if (IsIceConditionExit)
            {
                FillRobFuelForCurrentValue((EndDetail?.AttributeDetails != null && EndDetail.AttributeDetails.Any())
                    ? EndDetail.AttributeDetails
                    : null);
            }
            else
            {
                FillRobFuelForCurrentValue((StartDetail?.AttributeDetails != null && StartDetail.AttributeDetails.Any())
                    ? StartDetail.AttributeDetails
                    : null);
            }
        }

        /// <summary>
        /// Fills the rob fuel for current value.
        /// </summary>
        /// <param name="attributeDetails">The attribute details.</param>
        private void FillRobFuelForCurrentValue(List<SeaPassageEventAttributeDetail> attributeDetails)
        {
            // Does nothing unless both the event attributes and the rows are present.
            if (attributeDetails != null && attributeDetails.Any())
            {
                if (RobGradeFuels != null && RobGradeFuels.Any())
                {
                    foreach (var robGradeFuel in RobGradeFuels)
                    {
                        foreach (var attribute in attributeDetails)
                        {
                            // Rows and attributes pair up by fuel type and tank; if several
                            // attributes match one row, the last one wins.
                            if ((robGradeFuel.RobTypeId == attribute.RobTypeId) &&
                                (robGradeFuel.TankId == attribute.TankId))
                            {
                                robGradeFuel.CurrentPpeId = attribute.PpeId;
                                robGradeFuel.CurrentValue = (float?)attribute.PpeValue.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Checks whether this instance can save.
        /// </summary>
        /// <returns>
        ///     returns can save.
        /// </returns>
        private bool CanSave()
        {
            // Saving is possible while this dialog or its navigation context holds unsaved
            // changes.
            return IsDirty || (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        ///     Saves this instance.
        /// </summary>
        private void Save()
        {
            var isTehDetailsValid = false;
            // Only the detail for the current mode is validated, and the rows must validate too; a
            // missing detail or row collection blocks saving.
            if (IsIceConditionExit)
            {
                isTehDetailsValid = EndDetail != null && EndDetail.Validate();
            }
            else
            {
                isTehDetailsValid = StartDetail != null && StartDetail.Validate();
            }
            isTehDetailsValid = isTehDetailsValid && RobGradeFuels != null && RobGradeFuels.Validate();
            if (isTehDetailsValid)
            {
                // Started without awaiting, so Save returns while the request is still running.
                _ = SaveAsync();
            }
        }

        /// <summary>
        ///     Saves the asynchronous.
        /// </summary>
        private async Task SaveAsync()
        {

            EvraTo.DataServices.Shared.Contracts.UpdateResponse<PortCallEventDetail> result = null;

            AddIsBusy();
            try
            {
                var token = GetCurrentCancellationToken();
                // Any failure is swallowed, leaving result null so the dialog stays open with its
                // changes.
                result = await VMService.DataService.SSMarineVoyageReportingAPI.SavePortCallEventDetails(
                    GenereateRequetSave(), token);
            }
            catch (Exception)
            {
                // Not important if fails.
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only a successful save closes the dialog.
            if (result != null)
            {
                ClosingActions();
            }
        }

        /// <summary>
        /// Generates the request.
        /// </summary>
        private PortCallEventDetail GenereateRequetSave()
        {
            var request = new PortCallEventDetail();
            // An exit sends its own event with the entry event attached; an entry sends only
            // itself.
            if (IsIceConditionExit)
            {
                request = _endDetail?.Entity;
                request.EntryDetails = _startDetail?.Entity;
            }
            else
            {
                request = _startDetail?.Entity;
            }

            // Existing attributes are dropped so the request holds just the rows built below.
            if (request.AttributeDetails == null)
            {
                request.AttributeDetails = new List<SeaPassageEventAttributeDetail>();
            }
            else
            {
                request.AttributeDetails.Clear();
            }

            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                foreach (VoyageFuelTankEventDataDetail robGradefuel in RobGradeFuels)
                {
                    if (robGradefuel != null)
                    {
                        // Each row sends its current id and value under the attribute the row was
                        // built with.
                        request.AttributeDetails.Add(new SeaPassageEventAttributeDetail
                        {
                            PsfId = request.PsfId,
                            VesId = robGradefuel.VesselId,
                            PpeId = robGradefuel.CurrentPpeId,
                            PpeValue = (decimal)robGradefuel.CurrentValue.Value,
                            PlkIdAttribute = robGradefuel.AttributeId,
                            RobTypeId = robGradefuel.RobTypeId,
                            TankId = robGradefuel.TankId,
                            GradeId = robGradefuel.GradeId,
                            TankName = robGradefuel.TankName,
                            GradeName = robGradefuel.GradeName,
                            TankCapacity = robGradefuel.TankCapacity == null ? null : (float?)robGradefuel.TankCapacity
                        });
                    }
                }

                // Distinct fuel types across the rows, used for one total per type.
                List<string> cats = (request.AttributeDetails != null && request.AttributeDetails.Any())
                    ? request.AttributeDetails
                        .Select(x => x.RobTypeId).Distinct().ToList()
                    : null;

                if (cats != null && cats.Any())
                {
                    // For each fuel type, a total row sums every current remaining-on-board value
                    // of that type; e.g. tanks holding 10 and 20 of one type and 5 of another give
                    // totals 30 and 5.
                    cats.ForEach(Tank =>
                    {
                        var robFuel = (request.AttributeDetails != null)
                            ? request.AttributeDetails.FirstOrDefault(a =>
                                a.PlkIdAttribute == GetKeyValue(ConsumptionCategoryAttribute.FueldSoundingTotalAmount) &&
                                a.RobTypeId == Tank)
                            : null;

                        // A missing total row is created here for the fuel type.
                        if (robFuel == null)
                        {
                            robFuel = new SeaPassageEventAttributeDetail
                            {
                                PsfId = request.PsfId,
                                VesId = _vesselId,
                                RobTypeId = Tank,
                                PlkIdAttribute = GetKeyValue(ConsumptionCategoryAttribute.FueldSoundingTotalAmount),
                            };
                        }

                        // The sum runs before the total row is added, so the total never counts
                        // itself.
                        robFuel.PpeValue = request.AttributeDetails.Where(x =>
                                x.PlkIdAttribute == GetKeyValue(ConsumptionCategoryAttribute.RobCurrent) &&
                                x.RobTypeId == Tank)
                            .Sum(x => x.PpeValue);
                        request.AttributeDetails.Add(robFuel);
                    });
                }
            }

            return request;
        }

        /// <summary>
        ///     Closingactions this instance.
        /// </summary>
        private void ClosingActions()
        {
            // Dirty state is cleared before closing so the dialog does not treat the saved changes
            // as still pending.
            ClearIsDirty();

            // Listeners registered under this token receive the event type key and whether the
            // event was newly added, i.e. whether _psfId was blank.
            Messenger.Default.Send(
                new PortCallEventEntityResult(_ppfId, string.IsNullOrWhiteSpace(_psfId), false, false),
                "PortCallEventCreatedOrUpdated");

            CloseAfterSave();
        }

        #endregion
        #region clean up
        /// <summary>
        ///     Clean up by settings fields to null, specific to child class
        /// </summary>
        public override void Cleanup()
        {
            // Each child is cleaned up and its field cleared so a later Cleanup call skips it.
            base.Cleanup();

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_startDetail != null)
            {
                _startDetail.Cleanup();
                _startDetail = null;
            }
            if (_endDetail != null)
            {
                _endDetail.Cleanup();
                _endDetail = null;
            }
            if (_headerDates != null)
            {
                _headerDates.Cleanup();
                _headerDates = null;
            }
            if (_robGradeFuels != null)
            {
                // Unsubscribing first keeps the Clear below from re-evaluating the save command
                // during teardown.
                _robGradeFuels.CollectionChanged -= RobGradeFuelsCollectionChanged;
                _robGradeFuels.CleanupItems();
                _robGradeFuels.Clear();
                _robGradeFuels.Cleanup();
                _robGradeFuels = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
        }



        #endregion
    }
}
