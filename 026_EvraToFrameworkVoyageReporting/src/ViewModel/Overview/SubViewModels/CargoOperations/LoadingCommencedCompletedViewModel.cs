/*
 * Edits the cargo recorded per compartment for one vessel position (arrival figures and loaded
 * figures) and saves it back through the vessel service. RefreshAsync loads the vessel header, the
 * vessel's compartment list and the existing cargo event detail in parallel into fields. It then
 * builds a CargoDetailsCollection from them and hooks the collection's GridItemChanged to
 * re-evaluate the save command. Save copies each row's arrival and load details into the arrival
 * and departure lists of a new CargoEventDetail and translates unit text to unit keys. It saves
 * through CargoEventDetailViewModel, and a successful save closes the view. Cleanup unhooks and
 * releases the collection, the header and the compartment list.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview.SubViewModels.CargoOperations
{
    public class LoadingCommencedCompletedViewModel : BaseNavigationViewModel
    {
        #region Private members
        /// <summary>
        /// Existing cargo event for this vessel and position, filled by GetEditCargoDetail; stays
        /// null when that request is cancelled, and the collection is still built with it.
        /// </summary>
        private CargoEventDetail _cargoDetails;
        /// <summary>
        /// Activity id of the report being edited; used as PosId in the fetch request and on every
        /// cargo row that is saved.
        /// </summary>
        private string _positionListId;
        /// <summary>
        /// Compartments returned by GetCompartmentListForCargo for the whole vessel, with no
        /// position or trade type filter.
        /// </summary>
        private List<VesselTankCargoDetail> _compartmentList;
        private string _vesselId;
        #endregion

        #region Public properties

        public CargoDetailsCollection CargoList
        {
            get { return _cargoList; }
            set { Set(() => CargoList, ref _cargoList, value); }
        }
        private CargoDetailsCollection _cargoList;

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// The command is created on first access; RaiseCommandChanges only notifies it once it
        /// exists.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        private RelayCommand _saveCommand;

        #endregion

        #region Constructor
        public LoadingCommencedCompletedViewModel()
            : base("Loading Commenced/Completed", "Loading Commenced/Completed", null)
        {
            // Design-time data
            if (IsInDesignMode)
                SetDummyData();
        }
        #endregion

        #region Public async methods
        /// <summary>
        /// When the vessel id is blank nothing is fetched, and the collection is built from
        /// whatever the fields still hold from an earlier refresh, or from nulls.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            var parameters = parameter as VoyageActivityReportViewModel;
            ReleaseCurrentCancelationToken();
            // One token is shared by the compartment and cargo-detail requests; the header load
            // runs without it.
            var token = CreateCurrentCancelationToken();
            if (parameters != null && !string.IsNullOrWhiteSpace(parameters.VesselId))
            {
                this._vesselId = parameters.VesselId;
                this._positionListId = parameters.ActivityId;
                // The three loads write separate fields and run concurrently; the collection below
                // is built only after all of them have finished.
                await Task.WhenAll(GetVesselHeaderDetails(), GetCompartments(token), GetEditCargoDetail(token));
            }

            // A new collection replaces the previous one on every refresh; when a load was
            // cancelled, the matching argument is null.
            CargoList = new CargoDetailsCollection(NavigationContext, _compartmentList, _cargoDetails, null, null, parameters.TradeType, _vesselId, false);
            // Any grid edit re-evaluates CanSave, which is how the Save button becomes enabled
            // after the first change.
            CargoList.GridItemChanged += RaiseCommandChanges;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Notifies the save command, then lets the base class notify its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        #endregion

        #region Private async methods
        /// <summary>
        /// Cancellation is swallowed, and the busy counter is released in finally so it stays
        /// balanced on success and on cancel.
        /// </summary>
        private async Task GetEditCargoDetail(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var vesselServiceClient = VMService.DataService.VesselServiceCoreAPI as IVesselServiceCoreAPI;
                _cargoDetails = await vesselServiceClient.GetCargoEventDetail(new Common.Model.VesselDetails.GetCargoEventDetailRequest() { PosId = _positionListId, VesselId = _vesselId }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Enabled when either the collection itself or at least one row is dirty; for example,
        /// editing one row's quantity enables Save even though the collection flag is unchanged.
        /// </summary>
        private bool CanSave()
        {
            return CargoList != null && (CargoList.IsDirty || CargoList.Any(x => x.IsDirty));
        }
        /// <summary>
        /// SaveAsync is started and not awaited, so the command returns at once while the save
        /// continues. An empty or missing collection starts nothing.
        /// </summary>
        private void Save()
        {
            if(CargoList != null && CargoList.Any())
            {
                Task savTask = SaveAsync();
            }
        }
        private async Task SaveAsync()
        {

            // The entity starts with empty arrival and departure lists plus this view's vessel and
            // position ids; the loop below appends rows to it. The result handler is attached
            // before saving so the completion event is received.
            CargoEventDetailViewModel saveEntity = new CargoEventDetailViewModel(new CargoEventDetail() { ArrivalCargoDetail = new List<CargoDetail>(), DepartureCargoDetail = new List<CargoDetail>(), VesselId = _vesselId, PositionListId = _positionListId }, NavigationContext);
            saveEntity.SaveExecuted += saveEntity_SaveExecuted;
            if (saveEntity != null && saveEntity.Entity != null)
            {
                foreach (var cargo in CargoList)
                {
                    if (cargo != null)
                    {
                        // A row adds zero, one or two entries: its arrival detail goes to
                        // ArrivalCargoDetail and its load detail goes to DepartureCargoDetail.
                        if (cargo.ArrivalDetail != null)
                        {
                            string cargoUnit = null;
                            // The displayed unit text is compared, case-sensitively, with the
                            // description of MeasurementUnit.m3 and then of Tonne. On a match the
                            // member's key value is sent; blank text or text matching neither
                            // leaves Unit null.
                            if (!string.IsNullOrWhiteSpace(cargo.ArrUnit) && cargo.ArrUnit.Equals(MeasurementUnit.m3.GetDescription()))
                            {
                                cargoUnit = MeasurementUnit.m3.GetKeyValue();

                            }
                            else if (!string.IsNullOrWhiteSpace(cargo.ArrUnit) && cargo.ArrUnit.Equals(MeasurementUnit.Tonne.GetDescription()))
                            {
                                cargoUnit = MeasurementUnit.Tonne.GetKeyValue();
                            }
                            // PosId and VesId come from this view model rather than from the row,
                            // so every row is saved against the current position and vessel.
                            saveEntity.Entity.ArrivalCargoDetail.Add(new CargoDetail()
                            {
                                Cargodeleted = cargo.ArrivalDetail.Cargodeleted,
                                CargoId = cargo.ArrivalDetail.CargoId,
                                CargoTypeId = cargo.ArrivalDetail.CargoTypeId,
                                ChartererId = cargo.ArrivalDetail.ChartererId,
                                ChartererName = cargo.ArrivalDetail.ChartererName,
                                CompartmentId = cargo.ArrivalDetail.CompartmentId,
                                CompartmentName = cargo.ArrivalDetail.CompartmentName,
                                Consign = cargo.ArrivalDetail.Consign,
                                CrgArrDep = cargo.ArrivalDetail.CrgArrDep,
                                IsDefaultTank = cargo.ArrivalDetail.IsDefaultTank,
                                LetterOfProtest = cargo.ArrivalDetail.LetterOfProtest,
                                OldListTank = cargo.ArrivalDetail.OldListTank,
                                PortCountryCode = cargo.ArrivalDetail.PortCountryCode,
                                PortId = cargo.ArrivalDetail.PortId,
                                PortName = cargo.ArrivalDetail.PortName,
                                PosId = _positionListId,
                                Quantity = cargo.ArrivalDetail.Quantity,
                                ShipBolFigure = cargo.ArrivalDetail.ShipBolFigure,
                                ShipFigure = cargo.ArrivalDetail.ShipFigure,
                                Shipper = cargo.ArrivalDetail.Shipper,
                                ShipperReceiver = cargo.ArrivalDetail.ShipperReceiver,
                                ShoreFigure = cargo.ArrivalDetail.ShoreFigure,
                                Unit = cargoUnit,
                                VesId = _vesselId
                            });
                        }
                        if (cargo.LoadDetail != null)
                        {
                            string cargoUnit = null;
                            // Same unit translation as for arrival, applied to the load unit text.
                            if (!string.IsNullOrWhiteSpace(cargo.LoadUnit) && cargo.LoadUnit.Equals(MeasurementUnit.m3.GetDescription()))
                            {
                                cargoUnit = MeasurementUnit.m3.GetKeyValue();

                            }
                            else if (!string.IsNullOrWhiteSpace(cargo.LoadUnit) && cargo.LoadUnit.Equals(MeasurementUnit.Tonne.GetDescription()))
                            {
                                cargoUnit = MeasurementUnit.Tonne.GetKeyValue();
                            }

                            saveEntity.Entity.DepartureCargoDetail.Add(new CargoDetail()
                            {
                                Cargodeleted = cargo.LoadDetail.Cargodeleted,
                                CargoId = cargo.LoadDetail.CargoId,
                                CargoTypeId = cargo.LoadDetail.CargoTypeId,
                                ChartererId = cargo.LoadDetail.ChartererId,
                                ChartererName = cargo.LoadDetail.ChartererName,
                                CompartmentId = cargo.LoadDetail.CompartmentId,
                                CompartmentName = cargo.LoadDetail.CompartmentName,
                                Consign = cargo.LoadDetail.Consign,
                                CrgArrDep = cargo.LoadDetail.CrgArrDep,
                                IsDefaultTank = cargo.LoadDetail.IsDefaultTank,
                                LetterOfProtest = cargo.LoadDetail.LetterOfProtest,
                                OldListTank = cargo.LoadDetail.OldListTank,
                                PortCountryCode = cargo.LoadDetail.PortCountryCode,
                                PortId = cargo.LoadDetail.PortId,
                                PortName = cargo.LoadDetail.PortName,
                                PosId = _positionListId,
                                Quantity = cargo.LoadDetail.Quantity,
                                ShipBolFigure = cargo.LoadDetail.ShipBolFigure,
                                ShipFigure = cargo.LoadDetail.ShipFigure,
                                Shipper = cargo.LoadDetail.Shipper,
                                ShipperReceiver = cargo.LoadDetail.ShipperReceiver,
                                ShoreFigure = cargo.LoadDetail.ShoreFigure,
                                Unit = cargoUnit,
                                VesId = _vesselId
                            });
                        }
                    }

                }
                // The busy counter covers only the server save, not building the entity.
                AddIsBusy();
                await saveEntity.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Closes the view only when the save reports true; a null argument or a false result
        /// leaves the view open with its edits.
        /// </summary>
        private void saveEntity_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventOcurred)
        {
            if (eventOcurred != null && eventOcurred.Data)
            {
                CloseAfterSave();
            }
        }
        /// <summary>
        /// PosId and TradeType are sent as null, so the request is not narrowed to this position or
        /// trade type. Cancellation is swallowed and leaves the list null.
        /// </summary>
        private async Task GetCompartments(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var vesselServiceClient = VMService.DataService.VesselServiceCoreAPI as IVesselServiceCoreAPI;
                _compartmentList = await vesselServiceClient.GetCompartmentListForCargo(new Common.Model.VesselDetails.GetCompartmentListForCargoRequest() { VesId = _vesselId, PosId = null,TradeType = null }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        /// <summary>
        /// Design-time only: one plain tank row and one row with both arrival and load details and
        /// their units filled in, so the grid shows both cases.
        /// </summary>
        private void SetDummyData()
        {
            int remainingQuantity = 223;
            CargoList = new CargoDetailsCollection(NavigationContext, null, null, null, null, null, null, false);
            CargoList.Add(new CargoEventDetailViewModel(new CargoEventDetail(), NavigationContext) { CompartmentName = "Tank 1", Weight = 456.464f });
            CargoList.Add(new CargoEventDetailViewModel(new CargoEventDetail(), NavigationContext)
            {
                CompartmentName = "Project Cargo",
                SelectedArrCargoType = new Lookup() { Description = "Ethanol" },
                SelectedLoadCargoType = new Lookup() { Description = "Yellow Grease" },
                Volume = 45.545f,
                ArrUnit = "m3", LoadUnit = "Tonne",
                ArrivalDetail = new CargoDetailViewModel() { ShipFigure = 456.453f, ShipBolFigure = 4563.4644f, Quantity = Convert.ToDecimal(4567.465), CargoId = "1", RemainingQty = remainingQuantity,IsCargoTypeAndUnitReadOnly = true },
                LoadDetail = new CargoDetailViewModel() { ShipFigure = 4567.453f, ShipBolFigure = 4563.4644f, ShoreFigure = 78945.164f,IsCargoTypeAndUnitReadOnly = true } });
        }

        /// <summary>
        /// Creates the header view model on first use and reuses it afterwards, setting the current
        /// vessel id before each reload under the busy counter.
        /// </summary>
        private async Task GetVesselHeaderDetails()
        {
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The collection is unhooked before its own cleanup so no command notification reaches
        /// this view during teardown. Nulling _saveCommand makes the next SaveCommand access build
        /// a fresh command.
        /// </summary>
        public override void Cleanup()
        {
            _cargoDetails = null;
            _saveCommand = null;
            if(CargoList != null)
            {
                CargoList.GridItemChanged -= RaiseCommandChanges;
                CargoList.Cleanup();
                CargoList = null;
            }
            if (VesselHeaderDetail!=null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if(_compartmentList!=null)
            {
                _compartmentList.Clear();
                _compartmentList = null;
            }
            base.Cleanup();
        }

        #endregion

    }
}
