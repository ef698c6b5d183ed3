/*
 * Drives a dialog for adding, editing or viewing an ice-condition entry or exit event on a
 * vessel's sea passage, together with the remaining-on-board (ROB) fuel figures per tank.
 * RefreshAsync reads the navigation parameter into private ids, sets the title and builds a fresh
 * fuel-row collection. It then loads the vessel header, the event itself and, for an exit, the
 * linked entry event in parallel, and only afterwards loads the previous event's ROB values and
 * overlays the current ones. IsIceConditionExit decides which slot holds the edited event:
 * EndDetail for an exit, StartDetail for an entry, with StartDetail holding the linked entry when
 * editing an exit. Save validates the edited detail and fuel rows, builds one request from the
 * detail entity plus one attribute row per fuel row and per-fuel-type sums, posts it, then
 * broadcasts a refresh message and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using System.Collections.Specialized;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public class AddEditIceConditionEntryExitDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Filled only by ExtractParameters and read by every loader, so parameters must be
        /// extracted before any load runs; an empty _spaId means the dialog is adding a new event.
        /// </summary>
        private string _vesselId;
        private string _spaId;
        /// <summary>
        /// Id of the linked entry event, used only when the dialog shows an exit.
        /// </summary>
        private string _entrySpaId;
        private string _posId;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isViewMode;
        private bool _canEditView;
        private bool _canEditViewExit;
        private bool _isIceConditionExit;
        /// <summary>
        /// Backing field of NextNoonDate, also read directly when the detail view models are wired
        /// up.
        /// </summary>
        private DateTime? _eventDateForValidation;
        private DateTime? _robDate;
        private string _plaName;

        private SeaPassageEventDetailViewModel _startDetail;
        private SeaPassageEventDetailViewModel _endDetail;
        private List<string> _latitudeDirectionList;
        private List<string> _longitudeDirectionList;

        private VoyageFuelTankEventDataCollectionViewModel _robGradeFuels;
        RelayCommand _saveCommand;
        #endregion Fields

        #region Properties
        public VesselHeaderDetailViewModel VesselHeaderDetail { get { return _vesselHeaderDetail; } set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); } }
        public bool IsViewMode { get { return _isViewMode; } set { Set(() => IsViewMode, ref _isViewMode, value); } }
        public bool CanEditView { get { return _canEditView; } set { Set(() => CanEditView, ref _canEditView, value); } }
        public bool CanEditViewExit { get { return _canEditViewExit; } set { Set(() => CanEditViewExit, ref _canEditViewExit, value); } }
        public bool IsIceConditionExit { get { return _isIceConditionExit; } set { Set(() => IsIceConditionExit, ref _isIceConditionExit, value); } }
        /// <summary>
        /// Sent as EventDate in the event requests, used as the date of a blank new event, and
        /// handed to the edited detail view model.
        /// </summary>
        public DateTime? NextNoonDate { get { return _eventDateForValidation; } set { Set(() => NextNoonDate, ref _eventDateForValidation, value); } }
        /// <summary>
        /// When the value actually changes, the setter starts a reload of the previous event's ROB
        /// values without awaiting it; result3 only holds the returned task.
        /// </summary>
        public DateTime? RobDate { get { return _robDate; } set { if (Set(() => RobDate, ref _robDate, value)) { var result3 = GetSeaPassagePrevEventROBDetails(GetCurrentCancellationToken()); } } }
        public string PlaName { get { return _plaName; } set { Set(() => PlaName, ref _plaName, value); } }
        public SeaPassageEventDetailViewModel StartDetail { get { return _startDetail; } set { Set(() => StartDetail, ref _startDetail, value); } }        
        public SeaPassageEventDetailViewModel EndDetail { get { return _endDetail; } set { Set(() => EndDetail, ref _endDetail, value); } }
        public List<string> LatitudeDirectionList { get { return _latitudeDirectionList; } set { Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value); } }
        public List<string> LongitudeDirectionList { get { return _longitudeDirectionList; } set { Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value); } }
        public VoyageFuelTankEventDataCollectionViewModel RobGradeFuels { get { return _robGradeFuels; } set { Set(() => RobGradeFuels, ref _robGradeFuels, value); } }
        #endregion Properties

        #region Main Commands
        /// <summary>
        /// Created on first access; CanSave is re-queried through RaiseCommandChanges whenever a
        /// row, the collection or a detail changes.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }
        #endregion

        #region Constructor
        #region AddEditShareIceConditionReportDialogViewModel
        /// <summary>
        /// Both texts are placeholders that SetTitle replaces once the parameter is known.
        /// </summary>
        public AddEditIceConditionEntryExitDialogViewModel() : base("Add Ice Condition Entry", "Add Ice Condition Entry")
        {

        }
        #endregion AddEditShareIceConditionReportDialogViewModel
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Direction choices offered for the latitude and longitude parts of the position.
        /// </summary>
        protected override void Initialise()
        {
            LatitudeDirectionList = new List<string> { "N", "S" };
            LongitudeDirectionList = new List<string> { "E", "W" };
        }

        /// <summary>
        /// Order matters: parameters first, so the ids exist; then the three independent loads in
        /// parallel; then the ROB load, which needs the detail set by the event load; then the
        /// current-value overlay, which needs the rows created by the ROB load.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTitle();
            #region DataCollection
            // A new collection is built on every refresh, and adding or removing rows re-evaluates
            // whether Save is enabled.
            RobGradeFuels = new VoyageFuelTankEventDataCollectionViewModel(NavigationContext);
            RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
            #endregion DataCollection
            CancellationToken token = GetCurrentCancellationToken();
            // The ROB load is awaited separately because GetSpaId reads StartDetail or EndDetail,
            // which GetSeaPassageEventDetails assigns.
            await Task.WhenAll(GetVesselHeaderDetail(), GetSeaPassageEventDetails(token), GetSeaPassageEntryEventDetails(token));
            await GetSeaPassagePrevEventROBDetails(token);
            // Runs after FillROBGrade has rebuilt the rows, so current values are laid onto rows
            // that already carry previous values.
            FillRobForCurrentValue();
        }

        /// <summary>
        /// Uses the detail being edited; a missing detail or an empty attribute list is passed as
        /// null, and then no row changes.
        /// </summary>
        private void FillRobForCurrentValue()
        {
            if (IsIceConditionExit)
            {
                FillRobFuelForCurrentValue(EndDetail != null && EndDetail.AttributeDetails != null && EndDetail.AttributeDetails.Any() ? EndDetail.AttributeDetails : null);
            }
            else
            {
                FillRobFuelForCurrentValue(StartDetail != null && StartDetail.AttributeDetails != null && StartDetail.AttributeDetails.Any() ? StartDetail.AttributeDetails : null);
            }
        }

        /// <summary>
        /// Compares every row with every attribute, matching on RobTypeId and TankId but not on
        /// attribute id or grade. If two attributes match one row, the later one wins. Rows without
        /// a match keep their current values.
        /// </summary>
        private void FillRobFuelForCurrentValue(List<SeaPassageEventAttributeDetail> attributeDetails)
        {
            if (attributeDetails != null && attributeDetails.Any())
            {
                if (RobGradeFuels != null && RobGradeFuels.Any())
                {
                    foreach (VoyageFuelTankEventDataDetail dataEvent in RobGradeFuels)
                    {
                        foreach (SeaPassageEventAttributeDetail detail in attributeDetails)
                        {
                            if (dataEvent.RobTypeId == detail.RobTypeId && dataEvent.TankId == detail.TankId)
                            {
                                dataEvent.CurrentPpeId = detail.PpeId;
                                dataEvent.CurrentValue = (float?)detail.PpeValue;
                            }
                        }
                    }
                }
            }
        }

        private void RobGradeFuelsCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The null check avoids creating the command just to raise its event before anything has
        /// bound to it.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Any parameter that is not a VoyageListParameter is ignored, and the fields keep their
        /// earlier values.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is VoyageListParameter)
            {
                VoyageListParameter voyageListParameter = parameter as VoyageListParameter;
                if (voyageListParameter != null)
                {
                    _vesselId = voyageListParameter.VesselId;
                    _spaId = voyageListParameter.SpaId;
                    _posId = voyageListParameter.PosId;
                    CanEditView = voyageListParameter.CanEditView;
                    IsIceConditionExit = voyageListParameter.IsIceConditionExit;
                    // True only for an editable entry: CanEditView true and entry gives true, but
                    // any exit gives false.
                    CanEditViewExit = !IsIceConditionExit && CanEditView;

                    _entrySpaId = voyageListParameter.EntryEventId;
                    // Assigning RobDate can trigger the ROB reload from its setter if the date
                    // differs from the previous one.
                    RobDate = voyageListParameter.PreviousEventTimeFromSelectedDate;
                    NextNoonDate = voyageListParameter.NextNoonDate;
                }
            }
        }

        /// <summary>
        /// Without a _spaId the dialog is in add mode. Otherwise CanEditView chooses between Edit
        /// and View, for example an existing exit with CanEditView false gets "View Ice Condition
        /// Exit".
        /// </summary>
        private void SetTitle()
        {
            if (!string.IsNullOrWhiteSpace(_spaId))
            {
                if (IsIceConditionExit)
                {
                    Title = CanEditView ? "Edit Ice Condition Exit" : "View Ice Condition Exit";
                }
                else
                {
                    Title = CanEditView ? "Edit Ice Condition Entry" : "View Ice Condition Entry";
                }
            }
            else
            {
                Title = IsIceConditionExit ? "Add Ice Condition Exit" : "Add Ice Condition Entry";
            }
        }

        #region Refresh Detail

        /// <summary>
        /// Reuses an existing header view model on later refreshes and only updates its vessel id.
        /// The busy counter is raised around the load so the dialog shows activity.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// In add mode no request is sent and result stays null, so a blank event is built instead.
        /// If the call throws, the method returns before any detail is assigned or wired, leaving
        /// StartDetail or EndDetail as it was.
        /// </summary>
        private async Task GetSeaPassageEventDetails(CancellationToken token)
        {
            SeaPassageEventDetail result = null;
            if(!string.IsNullOrEmpty(_spaId))
            {
                SeaPassageEventRequest request = new SeaPassageEventRequest()
                {
                    VesId = _vesselId,
                    SpaId = _spaId,
                    PosId = _posId,
                    EventDate = NextNoonDate
                };
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventDetails(request, token);
                }
                catch (Exception error)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }

            }

            if (result != null)
            {
                if (!IsIceConditionExit)
                {
                    StartDetail = new SeaPassageEventDetailViewModel(result, NavigationContext, false);
                }
                else
                {
                    EndDetail = new SeaPassageEventDetailViewModel(result, NavigationContext, false);
                }
                // Only updates rows already in RobGradeFuels; at this point in a refresh the rows
                // from the ROB load may not exist yet.
                FillCurrentROBGrade(result.AttributeDetails);
            }
            else
            {
                if (!IsIceConditionExit)
                {
                    StartDetail = new SeaPassageEventDetailViewModel(SetSeaPassageEventDetail(), NavigationContext, false);
                }
                else
                {
                    EndDetail = new SeaPassageEventDetailViewModel(SetSeaPassageEventDetail(), NavigationContext, false);
                }
            }
            // Only the detail being edited is wired: it receives the date bounds and a callback
            // that lets its changes re-enable or disable Save.
            if (StartDetail != null && !IsIceConditionExit)
            {
                StartDetail.NextNoonDate = _eventDateForValidation;
                StartDetail.PreviousEventDate = RobDate;
                StartDetail.OnRaiseCommandChanges = RaiseCommandChanges;
                StartDetail.SetStartMarkDirty();
            }
            // The exit flag is passed on only to EndDetail, since only an exit is edited there.
            if (EndDetail != null && IsIceConditionExit)
            {
                EndDetail.NextNoonDate = _eventDateForValidation;
                EndDetail.PreviousEventDate = RobDate;
                EndDetail.IsIceConditionExit = IsIceConditionExit;
                EndDetail.OnRaiseCommandChanges = RaiseCommandChanges;
                EndDetail.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Only for an exit with a known entry id: the entry event is loaded into StartDetail so it
        /// can be sent as EntryDetails on save. A failed call is swallowed, and StartDetail then
        /// stays as it was. In exit mode the parallel event load only touches EndDetail, so the two
        /// loads do not write the same slot.
        /// </summary>
        private async Task GetSeaPassageEntryEventDetails(CancellationToken token)
        {
            SeaPassageEventDetail result = null;
            if (IsIceConditionExit && !string.IsNullOrEmpty(_entrySpaId))
            {
                SeaPassageEventRequest request = new SeaPassageEventRequest()
                {
                    VesId = _vesselId,
                    SpaId = _entrySpaId,
                    PosId = _posId,
                    EventDate = NextNoonDate
                };
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventDetails(request, token);
                }
                catch (Exception error)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (result != null)
            {
                StartDetail = new SeaPassageEventDetailViewModel(result, NavigationContext);
            }
        }

        /// <summary>
        /// A blank event for add mode, dated NextNoonDate. An exit gets the IceConditions activity
        /// and an entry gets LeaveSeaPassage, for both the key and the display name.
        /// </summary>
        private SeaPassageEventDetail SetSeaPassageEventDetail()
        {
            return new SeaPassageEventDetail
            {
                PosId = _posId,
                VesId = _vesselId,
                EventDate = NextNoonDate,
                PlaId = IsIceConditionExit ? EnumsHelper.GetKeyValue(SeaPassageActivityType.IceConditions) : EnumsHelper.GetKeyValue(SeaPassageActivityType.LeaveSeaPassage),
                PlaName = IsIceConditionExit ? EnumsHelper.GetDescription(SeaPassageActivityType.IceConditions) : EnumsHelper.GetDescription(SeaPassageActivityType.LeaveSeaPassage),
            };

        }

        /// <summary>
        /// Asks for the ROB values of the event before RobDate, identified by the edited detail's
        /// SpaId, which is null in add mode. On success it copies the previous event's PlaName and
        /// rebuilds the fuel rows; a failure or null result leaves the rows untouched.
        /// </summary>
        private async Task GetSeaPassagePrevEventROBDetails(CancellationToken token)
        {
            SeaPassageEventRequest request = new SeaPassageEventRequest()
            {
                VesId = _vesselId,
                PosId = _posId,
                EventDate = RobDate,
                SpaId = GetSpaId()
            };
            SeaPassageEventDetail result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassagePrevEventROBDetails(request, token);
            }
            catch (Exception error)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                PlaName = result.PlaName;
                FillROBGrade(result.AttributeDetails);
            }
        }

        /// <summary>
        /// Returns null when the relevant detail has not been created yet.
        /// </summary>
        private string GetSpaId()
        {
            if (IsIceConditionExit)
            {
                return EndDetail != null ? EndDetail.SpaId : null;
            }
            return StartDetail != null ? StartDetail.SpaId : null;
        }

        /// <summary>
        /// Rebuilds the rows from the previous event's attributes. Because the collection is
        /// cleared first, the update branch only matches rows added earlier in this same loop,
        /// meaning duplicate attributes for the same fuel type, tank and attribute id. For example,
        /// two ROB attributes for tank T1 and fuel A give one row whose previous values come from
        /// the second. When the list is null or empty nothing is cleared, and the final pass marks
        /// every existing row deleted.
        /// </summary>
        private void FillROBGrade(List<SeaPassageEventAttributeDetail> AttributeDetails)
        {
            if (AttributeDetails != null && AttributeDetails.Any())
            {
                if (RobGradeFuels != null && RobGradeFuels.Any())
                {
                    RobGradeFuels.Clear();
                }
                AttributeDetails.ForEach(x =>
                {
                    if (RobGradeFuels != null && RobGradeFuels.Any(r => r.RobTypeId == x.RobTypeId && r.TankId == x.TankId && r.AttributeId == x.PlkIdAttribute))
                    {
                        RobGradeFuels.Where(r => r.RobTypeId == x.RobTypeId && r.TankId == x.TankId && r.AttributeId == x.PlkIdAttribute).ForEach(f =>
                        {
                            f.GradeId = x.GradeId;
                            f.PreviousValue = (float?)x.PpeValue;
                            f.PreviousPpeId = x.PpeId;
                        });
                    }
                    else
                    {
                        // New rows are always tagged as ROB rows, whatever PlkIdAttribute the
                        // source attribute has.
                        VoyageFuelTankEventDataDetail item = new VoyageFuelTankEventDataDetail(NavigationContext, false, true);
                        item.RobTypeId = x.RobTypeId;
                        // The fuel type name is looked up from RobTypeId as a FuelType key.
                        item.FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId);
                        item.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB);
                        item.TankId = x.TankId;
                        item.TankName = x.TankName;
                        item.TankCapacity = x.TankCapacity;
                        item.VesselId = _vesselId;
                        item.PreviousPpeId = x.PpeId;
                        item.PreviousValue = (float?)x.PpeValue;
                        item.GradeId = x.GradeId;
                        item.GradeName = x.GradeName;
                        item.OnInitailise();
                        // Edits on a row re-evaluate whether Save is enabled.
                        item.PropertyChanged += OnPropertyChanged;
                        RobGradeFuels.Add(item);
                    }
                });
            }
            // Marks any row that has no attribute with the same fuel type, tank and attribute id
            // as deleted and not dirty. A row built from a non-ROB attribute ends up here, because
            // the row itself was tagged ROB.
            if (RobGradeFuels != null && RobGradeFuels.Any())
            {
                RobGradeFuels.ForEach(x =>
                {
                    if (AttributeDetails == null || !AttributeDetails.Any(r => r.RobTypeId == x.RobTypeId && r.TankId == x.TankId && x.AttributeId == r.PlkIdAttribute))
                    {
                        x.ClearIsDirty();
                        x.IsDeleted = true;
                    }
                });
            }
        }
        /// <summary>
        /// Sets current values from the event being edited, matching ROB rows on TankId and
        /// GradeId; the first matching attribute wins. Rows without a tank or grade, or without the
        /// ROB attribute, are skipped. This differs from FillRobFuelForCurrentValue, which matches
        /// on RobTypeId and TankId.
        /// </summary>
        private void FillCurrentROBGrade(List<SeaPassageEventAttributeDetail> AttributeDetails)
        {
            if (AttributeDetails != null && AttributeDetails.Any())
            {
                if (RobGradeFuels != null && RobGradeFuels.Any())
                {
                    RobGradeFuels.ForEach(x =>
                    {
                        if (!string.IsNullOrEmpty(x.TankId) && !string.IsNullOrEmpty(x.GradeId) && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB))
                        {
                            SeaPassageEventAttributeDetail entity = AttributeDetails.FirstOrDefault(y => x.TankId == y.TankId && x.GradeId == y.GradeId && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB));
                            if (entity != null)
                            {
                                x.CurrentPpeId = entity.PpeId;
                                x.CurrentValue = (float?)entity.PpeValue;
                            }
                        }
                    });
                }
            }
        }

        #endregion Refresh Detail

        #region Save Commands

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Enabled when this dialog or its shared navigation context reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty || (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// The edited detail and every fuel row must validate. The save then starts without being
        /// awaited, so Save returns before the request completes.
        /// </summary>
        private void Save()
        {
            bool canSave = IsIceConditionExit ? EndDetail != null && EndDetail.Validate() : StartDetail != null && StartDetail.Validate();
            canSave = canSave && RobGradeFuels != null && RobGradeFuels.Validate();
            if (canSave)
            {
                Task result = SaveAsync();
            }
        }

        /// <summary>
        /// On success it clears dirty state, sends a null string under the "RefreshSeaPassage"
        /// token so listeners reload, and closes. A thrown error and a null response are handled
        /// the same way: the dialog stays open and keeps its changes.
        /// </summary>
        private async Task SaveAsync()
        {
            UpdateResponse<SeaPassageEventDetail> result = null;
            AddIsBusy();
            try
            {
                CancellationToken token = GetCurrentCancellationToken();
                result = await VMService.DataService.SSMarineVoyageReportingAPI.SaveSeaPassageEventDetails(GenereateRequetSave(), token);
            }
            catch (Exception error)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                ClearIsDirty();
                Messenger.Default.Send<string>(null, "RefreshSeaPassage");
                CloseAfterSave();
            }
        }
        /// <summary>
        /// Sends the edited detail's own entity, so changes made here, such as SpaDesc and the
        /// attribute list, land on that entity. For an exit, the loaded entry entity is attached as
        /// EntryDetails. The attribute list is always rebuilt from the rows, and every non-null row
        /// is sent.
        /// </summary>
        private SeaPassageEventDetail GenereateRequetSave()
        {
            SeaPassageEventDetail request = new SeaPassageEventDetail();
            if (IsIceConditionExit)
            {
                request = _endDetail?.Entity;
                request.EntryDetails = _startDetail?.Entity;
            }
            else
            {
                request = _startDetail?.Entity;
            }
            UpdatedPosDesc(request);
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
                foreach (VoyageFuelTankEventDataDetail detail in RobGradeFuels)
                {
                    
                    if (detail != null)
                    {
                        request.AttributeDetails.Add(new SeaPassageEventAttributeDetail()
                        {
                            SpaId = request.SpaId,
                            VesId = detail.VesselId,
                            PpeId = detail.CurrentPpeId,
                            PpeValue = (decimal?)(detail.CurrentValue),
                            PlkIdAttribute = detail.AttributeId,
                            RobTypeId = detail.RobTypeId,
                            TankId = detail.TankId,
                            GradeId = detail.GradeId,
                            TankName = detail.TankName,
                            GradeName = detail.GradeName,
                            TankCapacity = detail.TankCapacity != null ? detail.TankCapacity != null ? (float?)detail.TankCapacity : null : null
                        });
                    }
                }
                // Adds one SumofROB attribute per distinct fuel type, holding the total of that
                // type's ROB rows. For example, ROB rows of type A with 10.5 and 4.5 give a sum
                // row of 15. Null values are skipped by the nullable Sum, and a type whose rows
                // are all null sums to 0.
                List< string > fuelType = request.AttributeDetails != null && request.AttributeDetails.Any() ? request.AttributeDetails.Select(x => x.RobTypeId).Distinct().ToList() : null;
                if (fuelType != null && fuelType.Any())
                {
                    fuelType.ForEach(Tank => {
                        SeaPassageEventAttributeDetail item = request.AttributeDetails != null ? request.AttributeDetails.FirstOrDefault(a => a.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SumofROB) && a.RobTypeId == Tank) : null;
                        if (item == null)
                        {
                            item = new SeaPassageEventAttributeDetail() { SpaId = request.SpaId, VesId = _vesselId, RobTypeId = Tank, PlkIdAttribute = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SumofROB) };
                        }
                        item.PpeValue = request.AttributeDetails.Where(x => x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROB) && x.RobTypeId == Tank).Sum(x => x.PpeValue);
                        request.AttributeDetails.Add(item);
                    });
                }
            }
            return request;
        }

        /// <summary>
        /// Builds the position text stored in SpaDesc from the entity's latitude and longitude
        /// parts; a null entity is left alone.
        /// </summary>
        public void UpdatedPosDesc(SeaPassageEventDetail entity)
        {
            if (entity != null)
            {
                string latitude = GetFormattedPosition(entity.Lat1, entity.Lat2, entity.Lat3);
                string longitude = GetFormattedPosition(entity.Long1, entity.Long2, entity.Long3);
                entity.SpaDesc = latitude + " " + longitude;
            }
        }
        /// <summary>
        /// The degree is rounded to a whole number and the minutes are shown with two decimals,
        /// using the current culture's separators. For example, 12, 30.5 and "N" give "12°, 30.50'
        /// N".
        /// </summary>
        private static string GetFormattedPosition(decimal degree, decimal minutes, string direction)
        {
            return $"{degree:N0}°, {minutes:N2}' {direction}";
        }

        #endregion Save Commands
        /// <summary>
        /// Releases the direction lists and every child view model, then the base resources, so the
        /// instance should not be refreshed again after Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            #region List
            if (_longitudeDirectionList != null) { _longitudeDirectionList.Clear(); _longitudeDirectionList = null; }
            if (_latitudeDirectionList != null) { _latitudeDirectionList.Clear(); _latitudeDirectionList = null; }
            #endregion List
            #region ViewModel
            if (_startDetail != null) { _startDetail.Cleanup(); _startDetail = null; }
            if (_endDetail != null) { _endDetail.Cleanup(); _endDetail = null; }
            if (_vesselHeaderDetail != null) { _vesselHeaderDetail.Cleanup(); _vesselHeaderDetail = null; }
            if (_robGradeFuels != null) { _robGradeFuels.Cleanup(); _robGradeFuels = null; }
            #endregion ViewModel
            base.Cleanup();
        }
        #endregion Methods
    }
}
