/*
 * Builds and maintains the editable rows of a cargo-operations grid. Each row pairs an on-arrival
 * CargoDetailViewModel with a loading one, filled from the CargoEventDetail passed in. The
 * constructor stores the event key (_plaId), the trade type and the project-cargo flag.
 * InitialiseData then picks the unit list and starts the vessel header load, Refresh comes next,
 * and SetReadOnlyData with UpdateBackFilling decides which side of each row may be edited. Every
 * row and both of its details forward PropertyChanged to GridItemChanged. ExportToExcel writes the
 * grid captured through the static DataGrid attached property into an xlsx workbook, and Cleanup
 * detaches the handlers and releases the lists and delegates.
 */
#region

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using static EvraTo.Framework.VoyageReporting.Enumeration;
#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview.SubViewModels.CargoOperations
{
    /// <summary>
    /// Rows come from three sources: vessel compartments, matched to cargo records by
    /// CompartmentId; free-named tanks that have no CompartmentId, matched by CompartmentName; and
    /// one optional "Project Cargo" row for default-tank records.
    /// </summary>
    public class CargoDetailsCollection : BaseEditableCollection<CargoEventDetailViewModel>
    {
        /// <summary>
        /// Public callback that OnPropertyChanged invokes whenever any row, arrival detail or load
        /// detail raises PropertyChanged. Handlers are attached only at the end of GetData, so
        /// filling in the rows does not trigger it. Cleanup sets it to null.
        /// </summary>
        public Action GridItemChanged;

        /// <summary>
        /// Worksheet column where the "ON ARRIVAL" group header starts. AddGroupHeaderRow sets it
        /// and AddDataRows reads it: this column shows the arrival cargo type description, and the
        /// next column shows the "Yes" flag. It stays 0 when no such group exists.
        /// </summary>
        private int _arriavlIndex;
        /// <summary>
        /// Worksheet column where the "LOADING" group header starts, used the same way for the load
        /// side. AddDataRows tests it before _arriavlIndex, so if both are 0 the loading
        /// substitution is the one applied at column 0.
        /// </summary>
        private int _loadingIndex;

        #region Fields

        /// <summary>
        /// The datagrid
        /// </summary>
        private static VGridView _dataGrid = null;

        /// <summary>
        /// Attached property registered under the name "DataGrid". Its change callback keeps the
        /// element the property is set on, not the new value. The grid is captured only when the
        /// property is placed on a VGridView itself; on any other element the shared field becomes
        /// null.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView),
            typeof(CargoDetailsCollection), new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// The cargo details
        /// </summary>
        private CargoEventDetail _cargoDetails;

        /// <summary>
        /// The vessel identifier
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// The cargo identifier
        /// </summary>
        private string _cargoId;

        /// <summary>
        ///     The pla identifier
        /// </summary>
        private string _plaId;

        /// <summary>
        /// Trade-type key compared with TradeType.*.GetKeyValue() to choose the unit list, the
        /// compartment id source (VtaId or VchId) and the default units of new rows.
        /// </summary>
        private string _tradeType;

        /// <summary>
        /// The culture to restore
        /// </summary>
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// Created on first use by GetVesselHeaderDetail(string). It supplies the vessel name, type
        /// and IMO written into the export header, and it is cleaned up and released in Cleanup.
        /// </summary>
        private VesselHeaderDetailViewModel _vessselHeaderDetails;
        /// <summary>
        /// When true, GetData adds the "Project Cargo" row even if no default-tank cargo record
        /// exists yet.
        /// </summary>
        private bool _canShowProjectCargoDetails;

        private List<Lookup> _cargoTypeList;
        /// <summary>
        /// Master cargo types passed to the constructor and exposed for binding; Set raises change
        /// notification only when the reference changes.
        /// </summary>
        public List<Lookup> CargoTypeList
        {
            get { return _cargoTypeList; }
            set { Set(() => CargoTypeList, ref _cargoTypeList, value); }
        }

        #endregion
        #region Properties
        /// <summary>
        /// Attached-property setter; setting it on a VGridView element fires OnDataGridChanged,
        /// which captures that grid for export.
        /// </summary>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        /// <summary>
        /// Attached-property getter; it reads the value stored on the element, which may differ
        /// from the shared _dataGrid field.
        /// </summary>
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        /// <summary>
        /// Writes a static field, so the last VGridView carrying this property is the grid every
        /// instance exports from, and Cleanup on any instance clears it for all of them.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;

        }
        /// <summary>
        /// Backing field for ExportToExcelCommand, created on first read of the property.
        /// </summary>
        private RelayCommand _exportToExcelCommand;
        /// <summary>
        /// Gets the export data export to excel command.
        /// </summary>
        /// <remarks>
        /// Gets the cargo data for export to excel.
        /// </remarks>
        /// <value>The export data export to excel command.</value>
        public RelayCommand ExportToExcelCommand
        {
            get
            {
                // The command is built once on first access with CanExportToExcel as its guard.
                // Until then RaiseCommandChanges has no command to notify.
                return _exportToExcelCommand ??
                       (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel));
            }
        }
        #endregion
        /// <summary>
        /// The unit list
        /// </summary>
        private List<MeasurementUnit> _unitList;

        /// <summary>
        /// The compartment list
        /// </summary>
        private List<VesselTankCargoDetail> _compartmentList;

        /// <summary>
        /// Units offered for the current trade type, set only by InitialiseData and cleared in
        /// Cleanup. It stays null when the trade type matches none of the four known keys.
        /// </summary>
        public List<MeasurementUnit> UnitList
        {
            get { return _unitList; }
            set { Set(() => UnitList, ref _unitList, value); }
        }

        /// <summary>
        /// Backing field for IsBackFilling. SetReadOnlyData and UpdateBackFilling sometimes write
        /// it directly, which skips change notification and the UpdateBackFilling call in the
        /// setter.
        /// </summary>
        private bool _isBackFilling;

        /// <summary>
        /// When backfilling is on, the side of each row that is normally locked for the current
        /// event type becomes editable. See UpdateBackFilling for how each event group applies it.
        /// </summary>
        public bool IsBackFilling
        {
            get { return _isBackFilling; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value does not re-run UpdateBackFilling.
                if (Set(() => IsBackFilling, ref _isBackFilling, value))
                {
                    // UpdateBackFilling calls Equals on _plaId, so it must only run once an event
                    // key is known.
                    if (!string.IsNullOrWhiteSpace(_plaId))
                    {
                        UpdateBackFilling();
                    }
                }
            }
        }

        private bool _isBackFillingEnabled;

        /// <summary>
        /// Whether the backfilling toggle is offered. It is true for the Disport, STSLightering,
        /// Lightering, Loadport and STSLoading keys, and false for every other event key.
        /// </summary>
        public bool IsBackFillingEnabled
        {
            get { return _isBackFillingEnabled; }
            set { Set(() => IsBackFillingEnabled, ref _isBackFillingEnabled, value); }
        }
        /// <summary>
        /// Calls the owner-supplied delegate on every read, so the value can change between reads;
        /// null when no delegate is set.
        /// </summary>
        private DateTime? FromDate => GetFromDate?.Invoke();
        /// <summary>
        /// Same as FromDate, using GetToDate.
        /// </summary>
        private DateTime? ToDate => GetToDate?.Invoke();
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CargoDetailsCollection" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="compartments">The list of compartments.</param>
        /// <param name="cargoDetails">The cargo details.</param>
        /// <param name="cargoTypeList">The list of master cargo types</param>
        public CargoDetailsCollection(INavigationContext navigationContext, List<VesselTankCargoDetail> compartments, CargoEventDetail cargoDetails, List<Lookup> cargoTypeList, string plaId, string tradeType, string vesselId, bool canShowProjectCargoDetails)
            : base(navigationContext)
        {
            // These fields must be set before InitialiseData and Refresh, because unit selection,
            // row building and editability all read them.
            _plaId = plaId;
            _tradeType = tradeType;
            _canShowProjectCargoDetails = canShowProjectCargoDetails;

            


            // InitialiseData is async void. It sets the compartments, cargo details, unit list,
            // cargo types and vessel id synchronously, then awaits the vessel header load. The
            // constructor does not wait for that load, so the export header may have no vessel
            // data if it has not completed.
            InitialiseData(compartments, cargoDetails, vesselId, _tradeType, cargoTypeList);
            // Rows must exist before the next call, because SetReadOnlyData and UpdateBackFilling
            // apply their flags to the current Items.
            Refresh();
            // Runs after the per-row defaults set at the end of GetData and overrides their
            // editability flags for any non-blank event key.
            SetReadOnlyData();
            // This only has an effect if ExportToExcelCommand has already been read, because the
            // command is created on first access.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CargoDetailsCollection" /> class for the designer.
        /// </summary>
        public CargoDetailsCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        #endregion
        #region Implementation
        /// <summary>
        /// Builds the rows synchronously through GetData and returns an already completed task
        /// whose result is null. The cancellation token is not checked.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {

            GetData();
            
            return Task.FromResult((CargoEventDetailViewModel)null);
        }

        /// <summary>
        /// Re-validates only the loading side of an updated row and discards the result; a null row
        /// or a null LoadDetail is skipped.
        /// </summary>
        protected override void UpdateItem(CargoEventDetailViewModel item)
        {
            if (item != null)
            {
                if (item.LoadDetail != null)
                {
                    item.LoadDetail.Validate();
                }
            }
        }

        protected override bool ValidateItem(CargoEventDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // A row is valid only when both details exist and both validate. The &&
            // short-circuits, so ArrivalDetail.Validate is not called once the load side has
            // failed.
            return item != null && item.LoadDetail != null && item.LoadDetail.Validate() && item.ArrivalDetail != null && item.ArrivalDetail.Validate();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Chooses whether backfilling can be toggled for the event key, then applies editability.
        /// Both the discharge group and the loading group start with backfilling off and the toggle
        /// enabled; any other non-blank key forces backfilling on and disables the toggle. A blank
        /// key leaves every flag untouched.
        /// </summary>
        private void SetReadOnlyData()
        {
            if (!string.IsNullOrWhiteSpace(_plaId))
            {
                if (_plaId.Equals(EventType.Disport.GetKeyValue()) ||
                    _plaId.Equals(EventType.STSLightering.GetKeyValue()) ||
                    _plaId.Equals(EventType.Lightering.GetKeyValue()))
                {
                    IsBackFillingEnabled = true;
                    // On a new instance the flag is already false, so this setter usually changes
                    // nothing and does not call UpdateBackFilling; that is why UpdateBackFilling
                    // is called explicitly at the end.
                    IsBackFilling = false;
                }
                else if (_plaId.Equals(EventType.Loadport.GetKeyValue()) ||
                         _plaId.Equals(EventType.STSLoading.GetKeyValue()))
                {
                    IsBackFillingEnabled = true;
                    IsBackFilling = false;
                }
                else
                {
                    // Written to the field rather than the property so that the setter does not
                    // call UpdateBackFilling before CanEditLoading has been set on the rows.
                    _isBackFilling = true;
                    IsBackFillingEnabled = false;
                }

                // CanEditLoading mirrors the toggle's enabled state, so it is true for the five
                // known loading or discharge keys and false for any other key.
                if (Items != null && Items.Any())
                {
                    Items.ToList().ForEach(x =>
                    {
                        x.CanEditLoading = IsBackFillingEnabled;
                    });
                }

                // Applies the loading and discharge editability that matches the event key and the
                // current backfilling state.
                UpdateBackFilling();
            }
        }

        /// <summary>
        /// Expects a non-null _plaId and a non-null Items, since neither is checked here. It is
        /// reached from SetReadOnlyData and from the IsBackFilling setter.
        /// </summary>
        private void UpdateBackFilling()
        {
            // Discharge-type events: discharge is always editable, and loading is editable only
            // while backfilling.
            if (_plaId.Equals(EventType.Disport.GetKeyValue()) ||
                    _plaId.Equals(EventType.STSLightering.GetKeyValue()) ||
                    _plaId.Equals(EventType.Lightering.GetKeyValue()))
            {
                IsBackFillingEnabled = true;

                Items.ToList().ForEach(x =>
                {
                    // When backfilling is off the loading side is locked; turning it on unlocks
                    // loading on every row.
                    x.IsLoadingEditable = IsBackFilling;

                    if (x.LoadDetail != null)
                    {
                        // The load cargo type and unit stay locked unless the arrival side has no
                        // remaining quantity. For example, with RemainingQty 0 (or null) and
                        // backfilling on, they unlock; with RemainingQty 600 they stay locked
                        // whatever the toggle says. A row with no ArrivalDetail falls to the else
                        // branch and is locked.
                        if (x.ArrivalDetail != null && ((x.ArrivalDetail.RemainingQty ?? 0) == 0 || x.ArrivalDetail == null))
                        {
                            x.LoadDetail.IsCargoTypeAndUnitReadOnly = !IsBackFilling;
                        }
                        else
                        {
                            x.LoadDetail.IsCargoTypeAndUnitReadOnly = true;
                        }
                    }
                    x.IsDischargeEditable = true;
                });
            }
            else if (_plaId.Equals(EventType.Loadport.GetKeyValue()) ||
                     _plaId.Equals(EventType.STSLoading.GetKeyValue()))
            {
                // Loading-type events mirror the discharge case: loading is always editable, and
                // discharge is editable only while backfilling.
                IsBackFillingEnabled = true;
                Items.ToList().ForEach(x =>
                {
                    x.IsDischargeEditable = IsBackFilling;
                    x.IsLoadingEditable = true;
                });
            }
            else
            {
                // Any other event key: backfilling is forced on through the field, without
                // notification, and both sides of every row are editable.
                _isBackFilling = true;
                IsBackFillingEnabled = false;
                Items.ToList().ForEach(x =>
                {
                    x.IsLoadingEditable = x.IsDischargeEditable = true;
                });
            }
        }

        /// <summary>
        /// Initializes the data.
        /// </summary>
        /// <param name="compartments">The compartments.</param>
        /// <param name="cargoDetails">The cargo details.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="tradeType">Type of the trade.</param>
        /// <param name="cargoTypeList">The list of master cargo types</param>
        private async void InitialiseData(List<VesselTankCargoDetail> compartments, CargoEventDetail cargoDetails, string vesselId, string tradeType, List<Lookup> cargoTypeList)
        {
            // The compartment list is stored by reference rather than copied, so Cleanup's Clear
            // empties the caller's list as well.
            _compartmentList = compartments;
            _cargoDetails = cargoDetails;

            // Keeps the CargoId of the first arrival record that has one; records with blank ids
            // are skipped, and the field stays null when none has an id.
            if (_cargoDetails != null && _cargoDetails.ArrivalCargoDetail != null && _cargoDetails.ArrivalCargoDetail.Any(x => !string.IsNullOrWhiteSpace(x.CargoId)))
            {
                _cargoId = _cargoDetails.ArrivalCargoDetail.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CargoId)).CargoId;
            }

            // The four trade-type checks are independent ifs on distinct keys, so at most one of
            // them assigns UnitList. Crude/dry-bulk is the only trade type offered a choice of
            // three units.
            if (_tradeType == TradeType.CrudeDryBulk.GetKeyValue())
            {
                UnitList = new List<MeasurementUnit>() { MeasurementUnit.Mt, MeasurementUnit.Cbm, MeasurementUnit.Bbl };
            }

            if (_tradeType == TradeType.ProductChemical.GetKeyValue())
            {
                UnitList = new List<MeasurementUnit>() { MeasurementUnit.Mt };
            }

            if (_tradeType == TradeType.LPG.GetKeyValue())
            {
                UnitList = new List<MeasurementUnit>() { MeasurementUnit.KiloGram };
            }

            if (_tradeType == TradeType.VehicleCarrier.GetKeyValue())
            {
                UnitList = new List<MeasurementUnit>() { MeasurementUnit.Cbm };
            }

            CargoTypeList = cargoTypeList;

            // Must be set before the await, because GetData reads _vesselId when the constructor
            // calls Refresh right after this method yields.
            _vesselId = vesselId;
            // Loads the vessel header on a shared view model while the busy indicator shows.
            // Nothing waits for this await outside this method.
            await GetVesselHeaderDetail(_vesselId);
        }

        /// <summary>
        /// Delegates supplied by the owner for the reporting period. Each row receives the values
        /// they return when GetData runs, and the export header reads them again at export time.
        /// Cleanup removes every subscriber.
        /// </summary>
        public Func<DateTime?> GetFromDate;
        public Func<DateTime?> GetToDate;
        /// <summary>
        /// Gets the data.
        /// </summary>
        private void GetData()
        {
            // Appends rows to Items in four passes: compartments, then the project cargo row, then
            // free-named tanks, then cargo data copied into matching rows. It does not clear Items
            // first, so every row is added only when the collection is built. Nothing is done when
            // Items is null.
            if (Items != null)
            {
                if (_compartmentList != null && _compartmentList.Any())
                {
                    // One row per compartment. The compartment id comes from VtaId for
                    // crude/dry-bulk and from VchId otherwise, and the same id is set on the row
                    // and on both details so the later passes can find the row by CompartmentId.
                    foreach (var compartment in _compartmentList)
                    {
                        // Default units depend on trade type. Arrival uses KiloGram for LPG, Cbm
                        // for vehicle carriers and Mt otherwise. Loading uses Cbm for
                        // crude/dry-bulk, KiloGram for LPG, Cbm for vehicle carriers and Mt
                        // otherwise. So a crude/dry-bulk row starts with Mt on arrival but Cbm on
                        // loading.
                        var itemToBeAdded = new CargoEventDetailViewModel(NavigationContext, false)
                        {
                            TradeType = _tradeType,
                            CompartmentId = _tradeType == TradeType.CrudeDryBulk.GetKeyValue() ? compartment.VtaId : compartment.VchId,
                            CompartmentName = compartment.Compart,
                            Volume = compartment.Volume,
                            Weight = compartment.Weight,
                            BarrelCapacity = compartment.BarrelCapacity,
                            NumberOfHolds = compartment.NumberOfHolds,
                            Capacity = compartment.Grain,
                            ArrivalDetail = new CargoDetailViewModel(NavigationContext, _vesselId, false)
                            {
                                IsOnArrival = true,
                                CompartmentId = _tradeType == TradeType.CrudeDryBulk.GetKeyValue() ? compartment.VtaId : compartment.VchId,
                                CompartmentName = compartment.Compart,
                                VesId = _vesselId,
                                IsVehicleCarrier = _tradeType == TradeType.VehicleCarrier.GetKeyValue()
                            },
                            LoadDetail = new CargoDetailViewModel(NavigationContext, _vesselId, false)
                            {
                                CompartmentId = _tradeType == TradeType.CrudeDryBulk.GetKeyValue() ? compartment.VtaId : compartment.VchId,
                                CompartmentName = compartment.Compart,
                                VesId = _vesselId,
                                IsVehicleCarrier = _tradeType == TradeType.VehicleCarrier.GetKeyValue()

                            },
                            SelectedArrUnit = _tradeType == TradeType.LPG.GetKeyValue() ? MeasurementUnit.KiloGram : (_tradeType == TradeType.VehicleCarrier.GetKeyValue() ? MeasurementUnit.Cbm : MeasurementUnit.Mt),
                            SelectedLoadUnit = _tradeType == TradeType.CrudeDryBulk.GetKeyValue() ? MeasurementUnit.Cbm : _tradeType == TradeType.LPG.GetKeyValue() ? MeasurementUnit.KiloGram : (_tradeType == TradeType.VehicleCarrier.GetKeyValue() ? MeasurementUnit.Cbm : MeasurementUnit.Mt)

                        };

                    




                        Items.Add(itemToBeAdded);
                    }
                }

                // The project cargo row has no CompartmentId and is found later only by the
                // literal name "Project Cargo". It is added if either side already has a
                // default-tank record without a compartment, or if the constructor flag asks for
                // it.
                if (IsAlreadyHaveProjectCargoDetails() || _canShowProjectCargoDetails)
                {
                    // Both details carry IsDefaultTank = true and no CompartmentId, which keeps
                    // this row out of the CompartmentId-based matching passes below.
                    Items.Add(new CargoEventDetailViewModel(NavigationContext, false)
                    {
                        TradeType = _tradeType,
                        CompartmentName = "Project Cargo",
                        ArrivalDetail = new CargoDetailViewModel(NavigationContext, _vesselId, false)
                        {
                            IsOnArrival = true,
                            CompartmentName = "Project Cargo",
                            IsDefaultTank = true,
                            VesId = _vesselId
                        },
                        LoadDetail = new CargoDetailViewModel(NavigationContext, _vesselId, false)
                        {
                            CompartmentName = "Project Cargo",
                            IsDefaultTank = true,
                            VesId = _vesselId
                        }

                    });
                }

                // Everything below copies saved cargo data into rows; with no cargo details the
                // rows keep their empty defaults.
                if (_cargoDetails != null)
                {
                    List<CargoDetail> arrivalCargoDetails = null;
                    if (_cargoDetails.ArrivalCargoDetail != null && _cargoDetails.ArrivalCargoDetail.Any())
                    {
                        // Free-named arrival tanks are records with a blank CompartmentId that are
                        // not default tanks; an IsDefaultTank of null counts as not default.
                        arrivalCargoDetails = _cargoDetails.ArrivalCargoDetail
                            .Where(x => string.IsNullOrWhiteSpace(x.CompartmentId) && x.IsDefaultTank != true).ToList();
                    }

                    // Departure records are filtered the same way, so the project-cargo default
                    // tank is excluded here and handled separately further down.
                    List<CargoDetail> departureCargoDetails = null;
                    if (_cargoDetails.DepartureCargoDetail != null && _cargoDetails.DepartureCargoDetail.Any())
                    {
                        departureCargoDetails = _cargoDetails.DepartureCargoDetail
                            .Where(x => string.IsNullOrWhiteSpace(x.CompartmentId) && x.IsDefaultTank != true).ToList();
                    }

                    if (arrivalCargoDetails != null && arrivalCargoDetails.Any())
                    {
                        foreach (var arrivalTank in arrivalCargoDetails)
                        {
                            // Each free-named arrival tank with a non-blank name becomes its own
                            // row; a record without a name is dropped.
                            if (arrivalTank != null && !string.IsNullOrWhiteSpace(arrivalTank.CompartmentName))
                            {
                                // The arrival side gets the full record, but the load side only
                                // gets the CargoId and the name. RemainingQty is ShipFigure minus
                                // Quantity when a ShipFigure exists, else 0; for example
                                // ShipFigure 1000 and Quantity 400 give 600.
                                var arrivalCargoDetailToBeAdded = new CargoEventDetailViewModel(NavigationContext, false) { TradeType = _tradeType, CompartmentId = arrivalTank.CompartmentId, CompartmentName = arrivalTank.CompartmentName, ArrivalDetail = new CargoDetailViewModel(NavigationContext, _vesselId, false) { IsOnArrival = true, CompartmentName = arrivalTank.CompartmentName, CargoId = arrivalTank.CargoId, CargoTypeId = arrivalTank.CargoTypeId, CargoTypeName = arrivalTank.CargoTypeName, ChartererId = arrivalTank.ChartererId, ChartererName = arrivalTank.ChartererName, Consign = arrivalTank.Consign, CrgArrDep = arrivalTank.CrgArrDep, Shipper = arrivalTank.Shipper, ShipperReceiver = arrivalTank.ShipperReceiver, PortId = arrivalTank.PortId, PortName = arrivalTank.PortName, LetterOfProtest = arrivalTank.LetterOfProtest, ShipFigure = arrivalTank.ShipFigure, ShipBolFigure = arrivalTank.ShipBolFigure, Quantity = arrivalTank.Quantity, RemainingQty = arrivalTank?.ShipFigure != null ? (decimal?)arrivalTank.ShipFigure - arrivalTank.Quantity : 0, PosId = arrivalTank.PosId }, LoadDetail = new CargoDetailViewModel(NavigationContext, _vesselId, false) { CargoId = arrivalTank.CargoId, CompartmentName = arrivalTank.CompartmentName } };

                                var item = arrivalCargoDetailToBeAdded;
                                if (item.ArrivalDetail != null)
                                {
                                    // The lookup controls are set as well as the plain id and name
                                    // fields, so the editors show the saved cargo type, charterer
                                    // and port.
                                    if (item.ArrivalDetail.CargoTypeLookupControl != null)
                                    {
                                        item.ArrivalDetail.CargoTypeLookupControl.SelectedItem = new BaseScrollItem<Lookup>(new Lookup() { Identifier = arrivalTank.CargoTypeId, Description = arrivalTank.CargoTypeName }, NavigationContext);
                                    }
                                    if (item.ArrivalDetail.ChartererLookupControl != null)
                                    {
                                        item.ArrivalDetail.ChartererLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = arrivalTank.ChartererId, CompanyName = arrivalTank.ChartererName }, NavigationContext);
                                    }
                                    if (item.ArrivalDetail.DestinationPort != null)
                                    {
                                        item.ArrivalDetail.DestinationPort.SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = arrivalTank.PortCountryCode, PortIdentifier = arrivalTank.PortId, PortName = arrivalTank.PortName });
                                    }
                                    // TempValue receives the same party, port and protest values.
                                    // For the port it stores the display form "code - name".
                                    if (item.ArrivalDetail.TempValue != null)
                                    {
                                        item.ArrivalDetail.TempValue.ChartererId = arrivalTank.ChartererId;
                                        item.ArrivalDetail.TempValue.ChartererName = arrivalTank.ChartererName;
                                        item.ArrivalDetail.TempValue.Consignee = arrivalTank.Consign;
                                        item.ArrivalDetail.TempValue.DestinationPortId = arrivalTank.PortId;
                                        // With both country code and port name empty this produces
                                        // " - ", three characters, which IsLoadDetailAvailable
                                        // does not count as a port.
                                        item.ArrivalDetail.TempValue.DestinationPortName = $"{arrivalTank.PortCountryCode} - {arrivalTank.PortName}";
                                        item.ArrivalDetail.TempValue.LetterOfProtest = arrivalTank.LetterOfProtest;
                                        item.ArrivalDetail.TempValue.Receiver = arrivalTank.ShipperReceiver;
                                        item.ArrivalDetail.TempValue.Shipper = arrivalTank.Shipper;

                                    }

                                    // The stored unit id is turned into a MeasurementUnit, with a
                                    // trade-type fallback; see GetUnit.
                                    item.SelectedArrUnit = GetUnit(arrivalTank.Unit, _tradeType);
                                    item.SelectedArrCargoType = new Lookup() { Identifier = arrivalTank.CargoTypeId, Description = arrivalTank.CargoTypeName };

                                }

                                // The row is added before the departure pass runs, so a departure
                                // tank with the same name fills this row instead of creating a new
                                // one.
                                Items.Add(item);
                            }
                        }
                    }

                    // Free-named departure tanks fill the load side of an existing row that has no
                    // CompartmentId and the same name (case-sensitive), or else become a new row.
                    // A non-default departure record named "Project Cargo" therefore lands in the
                    // project cargo row.
                    if (departureCargoDetails != null && departureCargoDetails.Any())
                    {
                        foreach (var departureTank in departureCargoDetails)
                        {
                            if (Items.Any(x => string.IsNullOrWhiteSpace(x.CompartmentId) && !string.IsNullOrWhiteSpace(departureTank.CompartmentName) && (!string.IsNullOrWhiteSpace(x.CompartmentName) && x.CompartmentName.Equals(departureTank.CompartmentName))))
                            {
                                // This repeats the Any predicate just checked, so the row found is
                                // never null.
                                var itemToBeAdded = Items.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.CompartmentId) && !string.IsNullOrWhiteSpace(departureTank.CompartmentName) && (!string.IsNullOrWhiteSpace(x.CompartmentName) && x.CompartmentName.Equals(departureTank.CompartmentName)));
                                if (itemToBeAdded.LoadDetail != null)
                                {
                                    itemToBeAdded.TradeType = _tradeType;
                                    itemToBeAdded.LoadDetail.CargoId = departureTank.CargoId;
                                    itemToBeAdded.LoadDetail.CargoTypeId = departureTank.CargoTypeId;
                                    itemToBeAdded.LoadDetail.CargoTypeName = departureTank.CargoTypeName;
                                    itemToBeAdded.LoadDetail.ChartererId = departureTank.ChartererId;
                                    itemToBeAdded.LoadDetail.ChartererName = departureTank.ChartererName;
                                    itemToBeAdded.LoadDetail.Consign = departureTank.Consign;
                                    itemToBeAdded.LoadDetail.CrgArrDep = departureTank.CrgArrDep;
                                    itemToBeAdded.LoadDetail.Shipper = departureTank.Shipper;
                                    itemToBeAdded.LoadDetail.ShipperReceiver = departureTank.ShipperReceiver;
                                    itemToBeAdded.LoadDetail.PortId = departureTank.PortId;
                                    itemToBeAdded.LoadDetail.PortName = departureTank.PortName;
                                    itemToBeAdded.LoadDetail.LetterOfProtest = departureTank.LetterOfProtest;
                                    itemToBeAdded.LoadDetail.ShipFigure = departureTank.ShipFigure;
                                    itemToBeAdded.LoadDetail.ShipBolFigure = departureTank.ShipBolFigure;
                                    itemToBeAdded.LoadDetail.ShoreFigure = departureTank.ShoreFigure;
                                    itemToBeAdded.LoadDetail.Quantity = departureTank.Quantity;
                                    itemToBeAdded.LoadDetail.CrgBerth = departureTank.CrgBerth;
                                    itemToBeAdded.LoadDetail.CrgBlCode = departureTank.CrgBlCode;
                                    itemToBeAdded.LoadDetail.CrgDate = departureTank.CrgDate;
                                    itemToBeAdded.LoadDetail.PosId = departureTank.PosId;

                                    if (itemToBeAdded.LoadDetail.CargoTypeLookupControl != null)
                                    {
                                        itemToBeAdded.LoadDetail.CargoTypeLookupControl.SelectedItem = new BaseScrollItem<Lookup>(new Lookup() { Identifier = departureTank.CargoTypeId, Description = departureTank.CargoTypeName }, NavigationContext);
                                    }
                                    if (itemToBeAdded.LoadDetail.ChartererLookupControl != null)
                                    {
                                        itemToBeAdded.LoadDetail.ChartererLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = departureTank.ChartererId, CompanyName = departureTank.ChartererName }, NavigationContext);
                                    }
                                    if (itemToBeAdded.LoadDetail.DestinationPort != null)
                                    {
                                        itemToBeAdded.LoadDetail.DestinationPort.SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = departureTank.PortCountryCode, PortIdentifier = departureTank.PortId, PortName = departureTank.PortName });
                                    }
                                    if (itemToBeAdded.LoadDetail.TempValue != null)
                                    {
                                        itemToBeAdded.LoadDetail.TempValue.ChartererId = departureTank.ChartererId;
                                        itemToBeAdded.LoadDetail.TempValue.ChartererName = departureTank.ChartererName;
                                        itemToBeAdded.LoadDetail.TempValue.Consignee = departureTank.Consign;
                                        itemToBeAdded.LoadDetail.TempValue.DestinationPortId = departureTank.PortId;
                                        itemToBeAdded.LoadDetail.TempValue.DestinationPortName = $"{departureTank.PortCountryCode} - {departureTank.PortName}";
                                        itemToBeAdded.LoadDetail.TempValue.LetterOfProtest = departureTank.LetterOfProtest;
                                        itemToBeAdded.LoadDetail.TempValue.Receiver = departureTank.ShipperReceiver;
                                        itemToBeAdded.LoadDetail.TempValue.Shipper = departureTank.Shipper;

                                    }

                                    // This sets the loading unit from a departure record.
                                    itemToBeAdded.SelectedLoadUnit = GetUnit(departureTank.Unit, _tradeType);
                                    // Stores the departure cargo type as the row's selected
                                    // loading cargo type, built from the saved id and name.
                                    itemToBeAdded.SelectedLoadCargoType = new Lookup() { Identifier = departureTank.CargoTypeId, Description = departureTank.CargoTypeName };

                                }
                            }
                            else
                            {
                                // No row has this name yet, so a new row is created. The arrival
                                // side only receives the CargoId and the name.
                                var item = new CargoEventDetailViewModel(new CargoEventDetail(), NavigationContext, false)
                                {
                                    TradeType = _tradeType,
                                    CompartmentId = departureTank.CompartmentId,
                                    CompartmentName = departureTank.CompartmentName
                                };


                                item.ArrivalDetail = new CargoDetailViewModel(NavigationContext, _vesselId, false)
                                {
                                    CargoId = departureTank.CargoId,
                                    IsOnArrival = true,
                                    CompartmentName = departureTank.CompartmentName
                                };

                                var loadDetail = new CargoDetailViewModel(NavigationContext, _vesselId, false)
                                {
                                    CompartmentName = departureTank.CompartmentName,
                                    CargoId = departureTank.CargoId,
                                    CargoTypeId = departureTank.CargoTypeId,
                                    CargoTypeName = departureTank.CargoTypeName,
                                    ChartererId = departureTank.ChartererId,
                                    ChartererName = departureTank.ChartererName,
                                    Consign = departureTank.Consign,
                                    CrgArrDep = departureTank.CrgArrDep,
                                    Shipper = departureTank.Shipper,
                                    ShipperReceiver = departureTank.ShipperReceiver,
                                    ShoreFigure = departureTank.ShoreFigure,
                                    PortId = departureTank.PortId,
                                    PortName = departureTank.PortName,
                                    LetterOfProtest = departureTank.LetterOfProtest,
                                    ShipFigure = departureTank.ShipFigure,
                                    ShipBolFigure = departureTank.ShipBolFigure,
                                    CrgBerth = departureTank.CrgBerth,
                                    CrgBlCode = departureTank.CrgBlCode,
                                    CrgDate = departureTank.CrgDate

                                };

                                // Convert.ToDecimal turns a null boxed value into 0, so a missing
                                // Quantity counts as zero. For example ShipFigure 800 with no
                                // Quantity gives 800; a record without a ShipFigure gets 0.
                                loadDetail.RemainingQty = departureTank?.ShipFigure != null ? Convert.ToDecimal(departureTank.ShipFigure) - Convert.ToDecimal(departureTank.Quantity) : 0;
                                loadDetail.PosId = departureTank.PosId;
                                loadDetail.VesId = _vesselId;
                                item.LoadDetail = loadDetail;
                                

                                var itemToBeAdded = item;
                                if (itemToBeAdded.LoadDetail != null)
                                {
                                    if (itemToBeAdded.LoadDetail.CargoTypeLookupControl != null)
                                    {
                                        itemToBeAdded.LoadDetail.CargoTypeLookupControl.SelectedItem = new BaseScrollItem<Lookup>(new Lookup() { Identifier = departureTank.CargoTypeId, Description = departureTank.CargoTypeName }, NavigationContext);
                                    }
                                    if (itemToBeAdded.LoadDetail.ChartererLookupControl != null)
                                    {
                                        itemToBeAdded.LoadDetail.ChartererLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = departureTank.ChartererId, CompanyName = departureTank.ChartererName }, NavigationContext);
                                    }
                                    if (itemToBeAdded.LoadDetail.TempValue != null)
                                    {
                                        itemToBeAdded.LoadDetail.TempValue.ChartererId = departureTank.ChartererId;
                                        itemToBeAdded.LoadDetail.TempValue.ChartererName = departureTank.ChartererName;
                                        itemToBeAdded.LoadDetail.TempValue.Consignee = departureTank.Consign;
                                        itemToBeAdded.LoadDetail.TempValue.DestinationPortId = departureTank.PortId;
                                        itemToBeAdded.LoadDetail.TempValue.DestinationPortName = $"{departureTank.PortCountryCode} - {departureTank.PortName}";
                                        itemToBeAdded.LoadDetail.TempValue.LetterOfProtest = departureTank.LetterOfProtest;
                                        itemToBeAdded.LoadDetail.TempValue.Receiver = departureTank.ShipperReceiver;
                                        itemToBeAdded.LoadDetail.TempValue.Shipper = departureTank.Shipper;
                                    }

                                    itemToBeAdded.SelectedLoadUnit = GetUnit(departureTank.Unit, _tradeType);
                                    itemToBeAdded.SelectedLoadCargoType = new Lookup() { Identifier = departureTank.CargoTypeId, Description = departureTank.CargoTypeName };


                                }
                                // New departure-only rows are added at the end, after all the
                                // arrival free-named rows.
                                Items.Add(itemToBeAdded);

                            }
                        }
                    }

                    // Arrival records that have a CompartmentId are copied into the compartment
                    // row with the same id (ordinal Equals). Records whose id matches no row are
                    // ignored, and records with a blank id are skipped here.
                    if (_cargoDetails.ArrivalCargoDetail != null && _cargoDetails.ArrivalCargoDetail.Any())
                    {
                        foreach (var arrivalCargo in _cargoDetails.ArrivalCargoDetail)
                        {
                            if (Items.Any(x => !string.IsNullOrWhiteSpace(arrivalCargo.CompartmentId) && !string.IsNullOrWhiteSpace(x.CompartmentId) && x.CompartmentId.Equals(arrivalCargo.CompartmentId)))
                            {
                                // Same predicate as the Any above, so the first match is used.
                                // When several rows share an id only that first one is filled.
                                var itemToBeAdded = Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(arrivalCargo.CompartmentId) && !string.IsNullOrWhiteSpace(x.CompartmentId) && x.CompartmentId.Equals(arrivalCargo.CompartmentId));

                                if (itemToBeAdded.ArrivalDetail != null)
                                {
                                    itemToBeAdded.TradeType = _tradeType;
                                    itemToBeAdded.ArrivalDetail.CargoId = arrivalCargo.CargoId;
                                    itemToBeAdded.ArrivalDetail.CargoTypeId = arrivalCargo.CargoTypeId;
                                    itemToBeAdded.ArrivalDetail.CargoTypeName = arrivalCargo.CargoTypeName;
                                    itemToBeAdded.ArrivalDetail.ChartererId = arrivalCargo.ChartererId;
                                    itemToBeAdded.ArrivalDetail.ChartererName = arrivalCargo.ChartererName;
                                    itemToBeAdded.ArrivalDetail.Consign = arrivalCargo.Consign;
                                    itemToBeAdded.ArrivalDetail.CrgArrDep = arrivalCargo.CrgArrDep;
                                    itemToBeAdded.ArrivalDetail.Shipper = arrivalCargo.Shipper;
                                    itemToBeAdded.ArrivalDetail.ShipperReceiver = arrivalCargo.ShipperReceiver;
                                    itemToBeAdded.ArrivalDetail.PortId = arrivalCargo.PortId;
                                    itemToBeAdded.ArrivalDetail.PortName = arrivalCargo.PortName;
                                    itemToBeAdded.ArrivalDetail.LetterOfProtest = arrivalCargo.LetterOfProtest;
                                    itemToBeAdded.ArrivalDetail.ShipFigure = arrivalCargo.ShipFigure;
                                    itemToBeAdded.ArrivalDetail.ShipBolFigure = arrivalCargo.ShipBolFigure;

                                    itemToBeAdded.ArrivalDetail.Quantity = arrivalCargo.Quantity;

                                    // Remaining quantity is ShipFigure minus Quantity, e.g. 1000
                                    // and 250 give 750. It is 0 when ShipFigure is missing.
                                    itemToBeAdded.ArrivalDetail.RemainingQty = arrivalCargo?.ShipFigure != null ? Convert.ToDecimal(arrivalCargo.ShipFigure) - Convert.ToDecimal(arrivalCargo.Quantity) : 0;

                                    itemToBeAdded.ArrivalDetail.PosId = arrivalCargo.PosId;


                                    if (itemToBeAdded.ArrivalDetail.ChartererLookupControl != null)
                                    {
                                        itemToBeAdded.ArrivalDetail.ChartererLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = arrivalCargo.ChartererId, CompanyName = arrivalCargo.ChartererName }, NavigationContext);
                                    }
                                    if (itemToBeAdded.ArrivalDetail.DestinationPort != null)
                                    {
                                        itemToBeAdded.ArrivalDetail.DestinationPort.SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = arrivalCargo.PortCountryCode, PortIdentifier = arrivalCargo.PortId, PortName = arrivalCargo.PortName });
                                    }

                                    if (itemToBeAdded.ArrivalDetail.CargoTypeLookupControl != null)
                                    {
                                        itemToBeAdded.ArrivalDetail.CargoTypeLookupControl.SelectedItem = new BaseScrollItem<Lookup>(new Lookup() { Identifier = arrivalCargo.CargoTypeId, Description = arrivalCargo.CargoTypeName }, NavigationContext);
                                    }
                                    if (itemToBeAdded.ArrivalDetail.TempValue != null)
                                    {
                                        itemToBeAdded.ArrivalDetail.TempValue.ChartererId = arrivalCargo.ChartererId;
                                        itemToBeAdded.ArrivalDetail.TempValue.ChartererName = arrivalCargo.ChartererName;
                                        itemToBeAdded.ArrivalDetail.TempValue.Consignee = arrivalCargo.Consign;
                                        itemToBeAdded.ArrivalDetail.TempValue.DestinationPortId = arrivalCargo.PortId;
                                        itemToBeAdded.ArrivalDetail.TempValue.DestinationPortName = $"{arrivalCargo.PortCountryCode} - {arrivalCargo.PortName}";
                                        itemToBeAdded.ArrivalDetail.TempValue.LetterOfProtest = arrivalCargo.LetterOfProtest;
                                        itemToBeAdded.ArrivalDetail.TempValue.Receiver = arrivalCargo.ShipperReceiver;
                                        itemToBeAdded.ArrivalDetail.TempValue.Shipper = arrivalCargo.Shipper;

                                    }

                                    itemToBeAdded.SelectedArrUnit = GetUnit(arrivalCargo.Unit, _tradeType);
                                    itemToBeAdded.SelectedArrCargoType = new Lookup() { Identifier = arrivalCargo.CargoTypeId, Description = arrivalCargo.CargoTypeName };
                                }
                            }
                        }

                        
                        // The default-tank arrival record goes into the project cargo row only for
                        // crude/dry-bulk, and only the first such record is used; the matching
                        // departure pass below has no trade-type condition.
                        if (_tradeType == TradeType.CrudeDryBulk.GetKeyValue() && _cargoDetails.ArrivalCargoDetail.Any(x => x.IsDefaultTank == true && string.IsNullOrWhiteSpace(x.CompartmentId)))
                        {
                            var arrivalCargo = _cargoDetails.ArrivalCargoDetail.FirstOrDefault(x => x.IsDefaultTank == true && string.IsNullOrWhiteSpace(x.CompartmentId));

                            // The project cargo row is located by its literal name; if it was not
                            // added, the record is skipped.
                            var itemToBeAdded = Items.FirstOrDefault(x =>  !string.IsNullOrWhiteSpace(x.CompartmentName) && x.CompartmentName.Equals("Project Cargo"));

                            if (itemToBeAdded != null && arrivalCargo != null)
                            {
                                itemToBeAdded.TradeType = _tradeType;
                                itemToBeAdded.ArrivalDetail.CargoId = arrivalCargo.CargoId;
                                itemToBeAdded.ArrivalDetail.CargoTypeId = arrivalCargo.CargoTypeId;
                                itemToBeAdded.ArrivalDetail.CargoTypeName = arrivalCargo.CargoTypeName;
                                itemToBeAdded.ArrivalDetail.ChartererId = arrivalCargo.ChartererId;
                                itemToBeAdded.ArrivalDetail.ChartererName = arrivalCargo.ChartererName;
                                itemToBeAdded.ArrivalDetail.Consign = arrivalCargo.Consign;
                                itemToBeAdded.ArrivalDetail.CrgArrDep = arrivalCargo.CrgArrDep;
                                itemToBeAdded.ArrivalDetail.Shipper = arrivalCargo.Shipper;
                                itemToBeAdded.ArrivalDetail.ShipperReceiver = arrivalCargo.ShipperReceiver;
                                itemToBeAdded.ArrivalDetail.PortId = arrivalCargo.PortId;
                                itemToBeAdded.ArrivalDetail.PortName = arrivalCargo.PortName;
                                itemToBeAdded.ArrivalDetail.LetterOfProtest = arrivalCargo.LetterOfProtest;
                                itemToBeAdded.ArrivalDetail.ShipFigure = arrivalCargo.ShipFigure;
                                itemToBeAdded.ArrivalDetail.ShipBolFigure = arrivalCargo.ShipBolFigure;

                                itemToBeAdded.ArrivalDetail.Quantity = arrivalCargo.Quantity;

                                itemToBeAdded.ArrivalDetail.CrgBerth = arrivalCargo.CrgBerth;
                                itemToBeAdded.ArrivalDetail.CrgBlCode = arrivalCargo.CrgBlCode;
                                itemToBeAdded.ArrivalDetail.CrgDate = arrivalCargo.CrgDate;

                                itemToBeAdded.ArrivalDetail.RemainingQty = arrivalCargo?.ShipFigure != null ? Convert.ToDecimal(arrivalCargo.ShipFigure) - Convert.ToDecimal(arrivalCargo.Quantity) : 0;

                                itemToBeAdded.ArrivalDetail.PosId = arrivalCargo.PosId;

                                if (itemToBeAdded.ArrivalDetail.ChartererLookupControl != null)
                                {
                                    itemToBeAdded.ArrivalDetail.ChartererLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = arrivalCargo.ChartererId, CompanyName = arrivalCargo.ChartererName }, NavigationContext);
                                }

                                if (itemToBeAdded.ArrivalDetail.DestinationPort != null)
                                {
                                    itemToBeAdded.ArrivalDetail.DestinationPort.SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = arrivalCargo.PortCountryCode, PortIdentifier = arrivalCargo.PortId, PortName = arrivalCargo.PortName });
                                }
                                if (itemToBeAdded.ArrivalDetail.CargoTypeLookupControl != null)
                                {
                                    itemToBeAdded.ArrivalDetail.CargoTypeLookupControl.SelectedItem = new BaseScrollItem<Lookup>(new Lookup() { Identifier = arrivalCargo.CargoTypeId, Description = arrivalCargo.CargoTypeName }, NavigationContext);
                                }
                                if (itemToBeAdded.ArrivalDetail.TempValue != null)
                                {
                                    itemToBeAdded.ArrivalDetail.TempValue.ChartererId = arrivalCargo.ChartererId;
                                    itemToBeAdded.ArrivalDetail.TempValue.ChartererName = arrivalCargo.ChartererName;
                                    itemToBeAdded.ArrivalDetail.TempValue.Consignee = arrivalCargo.Consign;
                                    itemToBeAdded.ArrivalDetail.TempValue.DestinationPortId = arrivalCargo.PortId;
                                    itemToBeAdded.ArrivalDetail.TempValue.DestinationPortName = $"{arrivalCargo.PortCountryCode} - {arrivalCargo.PortName}";
                                    itemToBeAdded.ArrivalDetail.TempValue.LetterOfProtest = arrivalCargo.LetterOfProtest;
                                    itemToBeAdded.ArrivalDetail.TempValue.Receiver = arrivalCargo.ShipperReceiver;
                                    itemToBeAdded.ArrivalDetail.TempValue.Shipper = arrivalCargo.Shipper;
                                }

                                itemToBeAdded.SelectedArrUnit = GetUnit(arrivalCargo.Unit, _tradeType);
                                itemToBeAdded.SelectedArrCargoType = new Lookup() { Identifier = arrivalCargo.CargoTypeId, Description = arrivalCargo.CargoTypeName };
                            }
                           
                        }
                    }
                    
                    // Departure records that have a CompartmentId fill the load side of the
                    // compartment row with the same id; unmatched ids are ignored.
                    if (_cargoDetails.DepartureCargoDetail != null && _cargoDetails.DepartureCargoDetail.Any())
                    {
                        foreach (var departureCargo in _cargoDetails.DepartureCargoDetail)
                        {
                            if (Items.Any(x => !string.IsNullOrWhiteSpace(departureCargo.CompartmentId) && !string.IsNullOrWhiteSpace(x.CompartmentId) && x.CompartmentId.Equals(departureCargo.CompartmentId)))
                            {
                                var itemToBeAdded = Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(departureCargo.CompartmentId) && !string.IsNullOrWhiteSpace(x.CompartmentId) && x.CompartmentId.Equals(departureCargo.CompartmentId));
                                // Always true after the Any check above. LoadDetail is
                                // dereferenced without a check because every row built here has
                                // one.
                                if (itemToBeAdded != null)
                                {
                                    itemToBeAdded.TradeType = _tradeType;
                                    itemToBeAdded.LoadDetail.CargoId = departureCargo.CargoId;
                                    itemToBeAdded.LoadDetail.CargoTypeId = departureCargo.CargoTypeId;
                                    itemToBeAdded.LoadDetail.CargoTypeName = departureCargo.CargoTypeName;
                                    itemToBeAdded.LoadDetail.ChartererId = departureCargo.ChartererId;
                                    itemToBeAdded.LoadDetail.ChartererName = departureCargo.ChartererName;
                                    itemToBeAdded.LoadDetail.Consign = departureCargo.Consign;
                                    itemToBeAdded.LoadDetail.CrgArrDep = departureCargo.CrgArrDep;
                                    itemToBeAdded.LoadDetail.Shipper = departureCargo.Shipper;
                                    itemToBeAdded.LoadDetail.ShipperReceiver = departureCargo.ShipperReceiver;
                                    itemToBeAdded.LoadDetail.PortId = departureCargo.PortId;
                                    itemToBeAdded.LoadDetail.PortName = departureCargo.PortName;
                                    itemToBeAdded.LoadDetail.LetterOfProtest = departureCargo.LetterOfProtest;
                                    itemToBeAdded.LoadDetail.ShipFigure = departureCargo.ShipFigure;
                                    itemToBeAdded.LoadDetail.ShipBolFigure = departureCargo.ShipBolFigure;
                                    itemToBeAdded.LoadDetail.ShoreFigure = departureCargo.ShoreFigure;
                                    itemToBeAdded.LoadDetail.Quantity = departureCargo.Quantity;
                                    itemToBeAdded.LoadDetail.CrgBerth = departureCargo.CrgBerth;
                                    itemToBeAdded.LoadDetail.CrgBlCode = departureCargo.CrgBlCode;
                                    itemToBeAdded.LoadDetail.CrgDate = departureCargo.CrgDate;
                                    itemToBeAdded.LoadDetail.PosId = departureCargo.PosId;
                                    

                                    if (itemToBeAdded.LoadDetail.CargoTypeLookupControl != null)
                                    {
                                        itemToBeAdded.LoadDetail.CargoTypeLookupControl.SelectedItem = new BaseScrollItem<Lookup>(new Lookup() { Identifier = departureCargo.CargoTypeId, Description = departureCargo.CargoTypeName }, NavigationContext);
                                    }
                                    if (itemToBeAdded.LoadDetail.ChartererLookupControl != null)
                                    {
                                        itemToBeAdded.LoadDetail.ChartererLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = departureCargo.ChartererId, CompanyName = departureCargo.ChartererName }, NavigationContext);
                                    }
                                    if (itemToBeAdded.LoadDetail.DestinationPort != null)
                                    {
                                        itemToBeAdded.LoadDetail.DestinationPort.SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = departureCargo.PortCountryCode, PortIdentifier = departureCargo.PortId, PortName = departureCargo.PortName });
                                    }
                                    if (itemToBeAdded.LoadDetail.TempValue != null)
                                    {
                                        itemToBeAdded.LoadDetail.TempValue.ChartererId = departureCargo.ChartererId;
                                        itemToBeAdded.LoadDetail.TempValue.ChartererName = departureCargo.ChartererName;
                                        itemToBeAdded.LoadDetail.TempValue.Consignee = departureCargo.Consign;
                                        itemToBeAdded.LoadDetail.TempValue.DestinationPortId = departureCargo.PortId;
                                        itemToBeAdded.LoadDetail.TempValue.DestinationPortName = $"{departureCargo.PortCountryCode} - {departureCargo.PortName}";
                                        itemToBeAdded.LoadDetail.TempValue.LetterOfProtest = departureCargo.LetterOfProtest;
                                        itemToBeAdded.LoadDetail.TempValue.Receiver = departureCargo.ShipperReceiver;
                                        itemToBeAdded.LoadDetail.TempValue.Shipper = departureCargo.Shipper;

                                    }

                                    itemToBeAdded.SelectedLoadUnit = GetUnit(departureCargo.Unit, _tradeType);
                                    itemToBeAdded.SelectedLoadCargoType = new Lookup() { Identifier = departureCargo.CargoTypeId, Description = departureCargo.CargoTypeName };

                                }
                            }
                        }

                        // The first default-tank departure record without a compartment fills the
                        // project cargo row's load side, whatever the trade type.
                        if (_cargoDetails.DepartureCargoDetail.Any(x => x.IsDefaultTank == true && string.IsNullOrWhiteSpace(x.CompartmentId)))
                        {
                            var departureCargo = _cargoDetails.DepartureCargoDetail.FirstOrDefault(x => x.IsDefaultTank == true && string.IsNullOrWhiteSpace(x.CompartmentId));

                            var itemToBeAdded = Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CompartmentName) && x.CompartmentName.Equals("Project Cargo"));

                            if (itemToBeAdded != null && departureCargo != null)
                            {
                                itemToBeAdded.TradeType = _tradeType;
                                itemToBeAdded.LoadDetail.CargoId = departureCargo.CargoId;
                                itemToBeAdded.LoadDetail.CargoTypeId = departureCargo.CargoTypeId;
                                itemToBeAdded.LoadDetail.CargoTypeName = departureCargo.CargoTypeName;
                                itemToBeAdded.LoadDetail.ChartererId = departureCargo.ChartererId;
                                itemToBeAdded.LoadDetail.ChartererName = departureCargo.ChartererName;
                                itemToBeAdded.LoadDetail.Consign = departureCargo.Consign;
                                itemToBeAdded.LoadDetail.CrgArrDep = departureCargo.CrgArrDep;
                                itemToBeAdded.LoadDetail.Shipper = departureCargo.Shipper;
                                itemToBeAdded.LoadDetail.ShipperReceiver = departureCargo.ShipperReceiver;
                                itemToBeAdded.LoadDetail.PortId = departureCargo.PortId;
                                itemToBeAdded.LoadDetail.PortName = departureCargo.PortName;
                                itemToBeAdded.LoadDetail.LetterOfProtest = departureCargo.LetterOfProtest;
                                itemToBeAdded.LoadDetail.ShipFigure = departureCargo.ShipFigure;
                                itemToBeAdded.LoadDetail.ShipBolFigure = departureCargo.ShipBolFigure;
                                itemToBeAdded.LoadDetail.ShoreFigure = departureCargo.ShoreFigure;
                                itemToBeAdded.LoadDetail.Quantity = departureCargo.Quantity;
                                itemToBeAdded.LoadDetail.CrgBerth = departureCargo.CrgBerth;
                                itemToBeAdded.LoadDetail.CrgBlCode = departureCargo.CrgBlCode;
                                itemToBeAdded.LoadDetail.CrgDate = departureCargo.CrgDate;
                                itemToBeAdded.LoadDetail.PosId = departureCargo.PosId;
                                
                                if (itemToBeAdded.LoadDetail.CargoTypeLookupControl != null)
                                {
                                    itemToBeAdded.LoadDetail.CargoTypeLookupControl.SelectedItem = new BaseScrollItem<Lookup>(new Lookup() { Identifier = departureCargo.CargoTypeId, Description = departureCargo.CargoTypeName }, NavigationContext);
                                }
                                if (itemToBeAdded.LoadDetail.ChartererLookupControl != null)
                                {
                                    itemToBeAdded.LoadDetail.ChartererLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = departureCargo.ChartererId, CompanyName = departureCargo.ChartererName }, NavigationContext);
                                }

                                if (itemToBeAdded.LoadDetail.DestinationPort != null)
                                {
                                    itemToBeAdded.LoadDetail.DestinationPort.SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = departureCargo.PortCountryCode, PortIdentifier = departureCargo.PortId, PortName = departureCargo.PortName });
                                }
                                if (itemToBeAdded.LoadDetail.TempValue != null)
                                {
                                    itemToBeAdded.LoadDetail.TempValue.ChartererId = departureCargo.ChartererId;
                                    itemToBeAdded.LoadDetail.TempValue.ChartererName = departureCargo.ChartererName;
                                    itemToBeAdded.LoadDetail.TempValue.Consignee = departureCargo.Consign;
                                    itemToBeAdded.LoadDetail.TempValue.DestinationPortId = departureCargo.PortId;
                                    itemToBeAdded.LoadDetail.TempValue.DestinationPortName = $"{departureCargo.PortCountryCode} - {departureCargo.PortName}";
                                    itemToBeAdded.LoadDetail.TempValue.LetterOfProtest = departureCargo.LetterOfProtest;
                                    itemToBeAdded.LoadDetail.TempValue.Receiver = departureCargo.ShipperReceiver;
                                    itemToBeAdded.LoadDetail.TempValue.Shipper = departureCargo.Shipper;

                                }

                                itemToBeAdded.SelectedLoadUnit = GetUnit(departureCargo.Unit, _tradeType);
                                itemToBeAdded.SelectedLoadCargoType = new Lookup() { Identifier = departureCargo.CargoTypeId, Description = departureCargo.CargoTypeName };
                            }
                            
                        }
                    }
                }

                // Final setup of every row, whatever pass created it. The period dates are read
                // once here, so later changes to the delegates' results reach the rows only when
                // the rows are rebuilt.
                Items.ToList().ForEach(x =>
                    {
                        x.VesselId = _vesselId;
                        x.SetArrivalAndLoadDetails();
                        x.ToDate = ToDate;
                        x.FromDate = FromDate;
                        // Per-row defaults: Disport makes discharge editable, Loadport makes
                        // loading editable, and every other key (including STS and lightering)
                        // makes both editable. For a non-blank key, SetReadOnlyData overrides
                        // these right after construction.
                        if (EventType.Disport.GetKeyValue().Equals(_plaId))
                        {
                            x.IsDischargeEditable = true;
                        }
                        else if (EventType.Loadport.GetKeyValue().Equals(_plaId))
                        {
                            x.IsLoadingEditable = true;
                        }
                        else
                        {
                            x.IsDischargeEditable = x.IsLoadingEditable = true;
                        }

                        // Notifies the UI of the arrival remaining quantity after all arrival
                        // values have been copied in.
                        x.RaiseArrivalRemainingQuantityChanged();

                        if (x.ArrivalDetail != null)
                        {
                            // These start marks are set only after every copied value is in place,
                            // on both details and then on the row.
                            x.ArrivalDetail.SetStartMarkDirty();
                        }
                        if (x.LoadDetail != null)
                        {
                            x.LoadDetail.SetStartMarkDirty();
                        }
                        x.SetStartMarkDirty();
                        // Subscribing last keeps the population steps above from firing
                        // GridItemChanged. ArrivalDetail and LoadDetail are used unchecked, and
                        // every row created in this method has both.
                        x.PropertyChanged += OnPropertyChanged;
                        x.ArrivalDetail.PropertyChanged += OnPropertyChanged;
                        x.LoadDetail.PropertyChanged += OnPropertyChanged;

                        
                    });
            }
        }

        /// <summary>
        /// True when either the departure or the arrival list holds a default-tank record without a
        /// CompartmentId; false when there are no cargo details.
        /// </summary>
        private bool IsAlreadyHaveProjectCargoDetails()
        {
            return _cargoDetails != null &&
                   ((_cargoDetails.DepartureCargoDetail != null && _cargoDetails.DepartureCargoDetail.Any(x => x.IsDefaultTank == true && string.IsNullOrWhiteSpace(x.CompartmentId))) ||
                    (_cargoDetails.ArrivalCargoDetail != null && _cargoDetails.ArrivalCargoDetail.Any(x => x.IsDefaultTank == true && string.IsNullOrWhiteSpace(x.CompartmentId))));
        }

        /// <summary>
        /// For crude/dry-bulk with a non-blank unit id, Mt, Cbm or Bbl is matched by key, and any
        /// other id falls through to Mt. Every other case ignores the id: product/chemical gives
        /// Mt, LPG gives KiloGram, vehicle carrier gives Cbm. A blank id on crude/dry-bulk, or an
        /// unknown trade type, also ends at Mt.
        /// </summary>
        private MeasurementUnit GetUnit(string unitId, string tradeType)
        {
            if (!string.IsNullOrWhiteSpace(unitId) && tradeType == TradeType.CrudeDryBulk.GetKeyValue())
            {
                if (unitId.Equals(MeasurementUnit.Mt.GetKeyValue()))
                {
                    return MeasurementUnit.Mt;
                }
                if (unitId.Equals(MeasurementUnit.Cbm.GetKeyValue()))
                {
                    return MeasurementUnit.Cbm;
                }
                if (unitId.Equals(MeasurementUnit.Bbl.GetKeyValue()))
                {
                    return MeasurementUnit.Bbl;
                }
            }
            else
            {
                if (tradeType == TradeType.ProductChemical.GetKeyValue())
                {
                    return MeasurementUnit.Mt;
                }
                if (tradeType == TradeType.LPG.GetKeyValue())
                {
                    return MeasurementUnit.KiloGram;
                }
                if (tradeType == TradeType.VehicleCarrier.GetKeyValue())
                {
                    return MeasurementUnit.Cbm;
                }
            }
            return MeasurementUnit.Mt;
        }

        /// <summary>
        /// Shared handler for rows and their details; sender and property name are ignored, so any
        /// change of any property raises the single callback.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            if (GridItemChanged != null)
            {
                GridItemChanged();
            }
        }

        #endregion

        #region Validation
        /// <summary>
        /// Validation for cargo quantity
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // Starts as true, so the check passes when there are no rows or no event key, and also
            // when the rows have mixed editability that matches none of the three cases.
            var result = true;

            if (Items != null && Items.Any() && !string.IsNullOrWhiteSpace(_plaId))
            {
                // Loading-only grids need a positive total loading ShipFigure. For example, values
                // 0 and 250 sum to 250 and pass.
                if (Items.All(x => x.IsDischargeEditable == false && x.IsLoadingEditable == true))
                {
                    var sum = Items.Where(x => x.LoadDetail != null).Sum(x => x.LoadDetail.ShipFigure);
                    result = sum > 0;
                }
                else if (Items.All(x => x.IsDischargeEditable == true && x.IsLoadingEditable == false))
                {
                    // Discharge-only grids need a positive total arrival Quantity.
                    var sum = Items.Where(x => x.ArrivalDetail != null).Sum(x => x.ArrivalDetail.Quantity);
                    result = sum > 0;
                }
                else if (Items.All(x => x.IsDischargeEditable == true && x.IsLoadingEditable == true))
                {
                    // When both sides are editable, both the loading ShipFigure total and the
                    // arrival Quantity total must be positive; a zero loading total fails without
                    // checking the arrival side.
                    var sum = Items.Where(x => x.LoadDetail != null).Sum(x => x.LoadDetail.ShipFigure);
                    if (sum > 0)
                    {
                        var quantitySum = Items.Where(x => x.ArrivalDetail != null).Sum(x => x.ArrivalDetail.Quantity);
                        result = quantitySum > 0;

                    }
                    else
                    {
                        result = false;
                    }

                }

                if (!result)
                {
                    // The error alert is shown here, so callers only need to act on the returned
                    // false.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "At least one compartment must have a discharge or loading quantity greater than zero");

                }
            }



            return result;
        }
        #endregion
        /// <summary>
        /// Determines whether this instance [can export to excel] the specified  argument.
        /// </summary>
        /// <returns><c>true</c> if this instance [can export to excel] the specified  argument; otherwise, <c>false</c>.</returns>
        private bool CanExportToExcel()
        {
            // Export is possible only when the collection has rows. Changes to this answer reach
            // the command through RaiseCommandChanges.
            return Items != null && Items.Any();
        }

        /// <summary>
        /// Switches culture, asks for a file, writes the workbook built from the shared grid,
        /// restores culture, then reports and opens the file. It expects _dataGrid to be set, since
        /// SetCulture and CreateWorkbook read it without a null check.
        /// </summary>
        private void ExportToExcel()
        {
            //Let see whether we need to set the current culture to match that of the export grid
            SetCulture();
            var formatProvider = new XlsxFormatProvider();
            // The default file name is built after SetCulture, so its short date follows the
            // grid's culture. The null format argument inserts empty text, so the filter label
            // starts with a space before "Excel Files".
            var saveFileDialog = new SaveFileDialog
            {
                FileName = $"CargoDetails_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}",
                Filter = string.Format("{0} Excel Files|*{1}",null, formatProvider.SupportedExtensions.First())
            };

            // Any result other than Cancel proceeds to write the file.
            if (saveFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                // The stream is disposed when the block ends, so the file is closed before it is
                // opened below.
                using (var stream = saveFileDialog.OpenFile())
                {
                    // The workbook is built from the grid's own columns and items, not directly
                    // from this collection's Items.
                    var book = CreateWorkbook(_dataGrid);
                    formatProvider.Export(book, stream);
                }
            }
            else
            {
                // Clearing the name on cancel is what suppresses the success message and the
                // Process.Start call below.
                saveFileDialog.FileName = string.Empty;
            }
            // Runs on both the save and the cancel paths, after writing has finished.
            RestoreCulture();

            if (saveFileDialog != null)
            {
                if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                    // Opens the saved file by its path.
                    Process.Start(saveFileDialog.FileName);
                }

            }
        }

        /// <summary>
        /// Sets the culture.
        /// </summary>
        private void SetCulture()
        {
            // The culture is switched only when the grid respects its localization language and
            // its culture name differs, compared case-insensitively, from the thread's. In every
            // other case _cultureToRestore stays null and RestoreCulture does nothing.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // The thread's culture is kept before it is replaced, so RestoreCulture can
                    // put it back.
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = newCulture;
                }
            }
        }

        /// <summary>
        /// Restores the culture.
        /// </summary>
        private void RestoreCulture()
        {
            // Restores only what SetCulture replaced, then clears the field so a second call does
            // nothing.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Creates the workbook.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns>Worksheet.</returns>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            // Layout: the header blocks go at rows 4 to 6, then the group header, the column
            // header and the data rows. Only visible bound columns are exported, in DisplayIndex
            // order.
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            // Turning history off before writing means the many cell edits below are not recorded
            // as undo steps.
            workbook.History.IsEnabled = false;

            //Get the columns in the correct display order
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            // Hidden columns are removed before the widths, formats and header counts are
            // computed, so every count below refers to visible columns only.
            columns.RemoveAll(x => x.IsVisible == false);

            //Move them all to the right to leave space at the top for the header details
            worksheet = worksheet.AddImageHeader(columns.Count);

            //Export the column widths
            worksheet = worksheet.SetWidthOfColumns(0, columns);

            //Format the columns after the column widths
            worksheet = worksheet.SetFormatForColumn(columns);

            //Keep track of the row index in the worksheet
            var rowIndex = 4;

            //Set the startColumn
            var startColumn = (ushort)1;

            // The vessel block writes its three entries on rows 4, 5 and 6, with a one-cell label
            // and values out to column 3, and leaves rowIndex at 7.
            AddExtraHeaderDetail(worksheet, ref rowIndex, 0, startColumn, 4, GetVesselHeaderDetail());

            // Stepping back two rows puts the two date entries on rows 5 and 6, starting at column
            // 4, beside the vessel block. rowIndex returns to 7, and the increment leaves one
            // blank row, so the headers start at row 8.
            rowIndex -= 2;
            AddExtraHeaderDetail(worksheet, ref rowIndex, 4, startColumn, columns.Count, GetCargoDateHeaderDetail());
            rowIndex++;


            // With column headers shown, the group row (if the grid has column groups) and the
            // header row come before the data; otherwise data starts directly at row 8.
            if (grid.ShowColumnHeaders)
            {
                // Also records where the "ON ARRIVAL" and "LOADING" groups start, which
                // AddDataRows relies on, so it must run before AddDataRows.
                AddGroupHeaderRow(workbook, worksheet, ref rowIndex, 0, GetGroupHeaderDetails(grid, columns));

                AddHeaderRow(workbook, worksheet, ref rowIndex, 0, columns);
            }

            AddDataRows(workbook, worksheet, ref rowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Gets the vessel header detail.
        /// </summary>
        /// <returns>Dictionary&lt;System.String, System.String&gt;.</returns>
        private Dictionary<string, string>  GetVesselHeaderDetail()
        {
            // Always has these three keys; their values are null until the vessel header has
            // loaded a VesselDetail.
            var vesselHeaderDetails = new Dictionary<string, string>();

            vesselHeaderDetails["Vessel Name"] = _vessselHeaderDetails != null && _vessselHeaderDetails.VesselDetail != null ? _vessselHeaderDetails.VesselDetail.Name : null;
            vesselHeaderDetails["Vessel Type"] = _vessselHeaderDetails != null && _vessselHeaderDetails.VesselDetail != null ? _vessselHeaderDetails.VesselDetail.Type : null;
            vesselHeaderDetails["IMO"] = _vessselHeaderDetails != null && _vessselHeaderDetails.VesselDetail != null ? _vessselHeaderDetails.VesselDetail.Imo : null;

            return vesselHeaderDetails;
        }
        private Dictionary<string, string>  GetCargoDateHeaderDetail()
        {
            var cargoDateHeaderDetail = new Dictionary<string, string>();

            // Dates use Constants.ApplicationLongDateTimeFormat; an unset delegate or a null date
            // leaves the value empty.
            cargoDateHeaderDetail["From Date"] = FromDate != null ? FromDate.Value.ToString(Constants.ApplicationLongDateTimeFormat) : null;
            cargoDateHeaderDetail["To Date"] = ToDate != null ? ToDate.Value.ToString(Constants.ApplicationLongDateTimeFormat) : null;
            return cargoDateHeaderDetail;
        }
        /// <summary>
        /// Writes one row per dictionary entry: a bold label merged over lableCellCount cells, then
        /// the value merged from that offset to numberOfCell. Both are offsets from the starting
        /// cell, applied with MoveLeft. startRowIndex goes up by one per entry.
        /// </summary>
        private void AddExtraHeaderDetail(Worksheet worksheet, ref int startRowIndex, int startColumnIndex, ushort lableCellCount, int endColumnNumber, Dictionary<string, string> headerDetails)
        {
            // A label needs at least one cell; 0 is raised to 1 so the offset (lableCellCount - 1)
            // is never negative.
            if (lableCellCount < 1)
            {
                lableCellCount = 1;
            }
            if (headerDetails != null && headerDetails.Any())
            {
                CellIndex currrentCellIndex = new CellIndex(startRowIndex, startColumnIndex);
                CellIndex fromIndex = null;
                CellIndex toIndex = null;
                var value = default(string);
                // The value's end offset. For the vessel block 4 - 0 - 1 = 3, so with a one-cell
                // label the value spans offsets 1 to 3. For the date block with 12 columns it is
                // 12 - 4 - 1 = 7.
                var numberOfCell = endColumnNumber - startColumnIndex - 1;
                var isBoldFont = false;
                // The lambda captures the variables, not their values, so each call uses whatever
                // value, range and boldness were assigned just before it.
                Action actionToDo = () =>
                {
                    SetCellsProperty(worksheet.Cells[fromIndex, toIndex], value, isBoldFont, 10);
                };

                ushort loopCount = 0;
                foreach (var item in headerDetails)
                {
                    //Header
                    value = item.Key;
                    isBoldFont = true;
                    // currrentCellIndex never changes; each entry is placed by offsetting it down
                    // by the loop counter.
                    fromIndex = currrentCellIndex.MoveDown(loopCount);
                    toIndex = currrentCellIndex.MoveDown(loopCount).MoveLeft((ushort)(lableCellCount - 1));
                    actionToDo();

                    //Value
                    value = item.Value;
                    isBoldFont = false;
                    fromIndex = currrentCellIndex.MoveDown(loopCount).MoveLeft(lableCellCount);
                    toIndex = currrentCellIndex.MoveDown(loopCount).MoveLeft((ushort)numberOfCell);
                    actionToDo();
                    loopCount++;
                    startRowIndex = startRowIndex + 1;
                }
            }

        }
        
        /// <summary>
        /// Merges the range first so the value, font and centering apply to the single merged cell.
        /// The point size is converted, so the default 10 pt becomes about 13.33.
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
                cell.SetHorizontalAlignment(RadHorizontalAlignment.Center);
            }
        }

        /// <summary>
        /// Adds the header row.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Index of the row.</param>
        /// <param name="headerColumnStartIndex">Start index of the column.</param>
        /// <param name="columns">The columns.</param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int headerColumnStartIndex, IList<GridViewBoundColumnBase> columns)
        {
            // 30.75 pt converts to 41 and is applied as a custom height for the header row.
            worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            CellStyle headerRowStyle;
            // The named style is created only once per workbook and reused after that; the group
            // header row shares it.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
            }
            else
            {
                headerRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }
            headerRowStyle = headerRowStyle.SetGridHeaderRowStyle();

            //Add the cells and content
            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                // Header text is taken from a TextBlock header, else from the first TextBlock
                // inside a FrameworkElement header, else from the header's ToString.
                if (columns[columnIndex].Header is TextBlock)
                {
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + columnIndex].SetValue((columns[columnIndex].Header as TextBlock).Text);
                }
                else if (columns[columnIndex].Header is FrameworkElement && (columns[columnIndex].Header as FrameworkElement).FindChildByType<TextBlock>() != null)
                {
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + columnIndex].SetValue((columns[columnIndex].Header as FrameworkElement).FindChildByType<TextBlock>().Text);
                }
                else
                {
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                }
                // Column i goes to column headerColumnStartIndex + i, so headers line up with the
                // data cells AddDataRows writes from the same start.
                worksheet.Cells[startRowIndex, headerColumnStartIndex + columnIndex].SetStyleName("GridHeaderRowStyle");
            }

            // Moves the caller's row index past the header row so the data rows start beneath it.
            startRowIndex++;
        }

        // Adds the Group Header Row
        private void AddGroupHeaderRow(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int startColumnIndex, Dictionary<string, Tuple<string, int>> groups)
        {

            // With no groups, no row is written and the caller's row index is left unchanged.
            if (groups != null && groups.Count > 0)
            {
                
                worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

                CellStyle headerRowStyle;
                if (!workbook.Styles.Contains("GridHeaderRowStyle"))
                {
                    headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
                }
                else
                {
                    headerRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
                }
                headerRowStyle = headerRowStyle.SetGridHeaderRowStyle();

                //Add the cells and content
                foreach (var cellGroup in groups)
                {
                    // The group headers are compared by their exact text, so the group header must
                    // read exactly "ON ARRIVAL" or "LOADING" for the data substitutions to apply.
                    if(cellGroup.Value.Item1 == "ON ARRIVAL")
                    {
                        _arriavlIndex = startColumnIndex;
                    }
                    else if(cellGroup.Value.Item1 == "LOADING")
                    {
                        _loadingIndex = startColumnIndex;
                    }
                    var fromCellIndex = new CellIndex(startRowIndex, startColumnIndex);
                    // Each group spans Item2 columns. For example, groups of 3, 5 and 4 columns
                    // starting at 0 cover 0–2, 3–7 and 8–11. The inline assignment moves
                    // startColumnIndex to the group's last column.
                    var toCellIndex = new CellIndex(startRowIndex, startColumnIndex = (startColumnIndex + (cellGroup.Value.Item2 - 1)));

                    worksheet.Cells[fromCellIndex, toCellIndex].SetValue(cellGroup.Value.Item1);
                    worksheet.Cells[fromCellIndex, toCellIndex].SetStyleName("GridHeaderRowStyle");
                    // The 11 pt font is converted to about 14.67 for the group text.
                    worksheet.Cells[fromCellIndex, toCellIndex].SetFontSize(PointToPixelConverter(11));
                    worksheet.Cells[fromCellIndex, toCellIndex].Merge();

                    // Steps past the group's last column to the first column of the next group.
                    startColumnIndex = startColumnIndex + 1;
                }
                startRowIndex++;
            }
        }
        private double PointToPixelConverter(double point)
        {
            // Divides by 0.75, the ratio of points to 96-dpi pixels; for example 20 becomes about
            // 26.67 and 30.75 becomes 41.
            return point / 0.75;
        }

        /// <summary>
        /// Adds the data rows.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items.</param>
        /// <param name="columns">The columns.</param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Added without the existence check the header methods use; each CreateWorkbook call
            // starts a new workbook, which adds this style only once.
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            dataRowStyle = dataRowStyle.SetGridDataRowStyle();

            for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
            {
                // Each data row gets a fixed 20 pt height, converted to pixels.
                worksheet.Rows[startRowIndex + rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                
                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    // The column binding supplies the cell's raw value; cargo-type columns and
                    // detail objects are then replaced with readable text below.
                    var columnValue = columns[columnIndex].GetValueForItem(items[rowIndex]);
                    CargoEventDetailViewModel dataItem = null;
                    if(items[rowIndex] is CargoEventDetailViewModel)
                    {
                        dataItem = items[rowIndex] as CargoEventDetailViewModel;
                    }
                    int dataRowIndex = startRowIndex + rowIndex;
                    int dataColumnIndex = startColumnIndex + columnIndex;

                    // Plain values (not view models) are written as text, except that the column
                    // where a group starts shows the selected cargo type description instead.
                    if (columnValue != null && !(columnValue is BaseViewModel))
                    {
                        if (dataColumnIndex == _loadingIndex &&
                            dataItem != null && dataItem.LoadDetail != null && 
                            dataItem.LoadDetail.CargoTypeLookupControl != null && 
                            dataItem.LoadDetail.CargoTypeLookupControl.SelectedItem != null && 
                            dataItem.LoadDetail.CargoTypeLookupControl.SelectedItem.Entity != null)
                        {
                            worksheet.Cells[dataRowIndex, dataColumnIndex]
                                .SetValue(dataItem.LoadDetail.CargoTypeLookupControl.SelectedItem.Entity.Description);
                        }
                        else if (dataColumnIndex == _arriavlIndex &&
                            dataItem != null && dataItem.ArrivalDetail != null &&
                            dataItem.ArrivalDetail.CargoTypeLookupControl != null &&
                            dataItem.ArrivalDetail.CargoTypeLookupControl.SelectedItem != null &&
                            dataItem.ArrivalDetail.CargoTypeLookupControl.SelectedItem.Entity != null)
                        {
                            worksheet.Cells[dataRowIndex, dataColumnIndex]
                                .SetValue(dataItem.ArrivalDetail.CargoTypeLookupControl.SelectedItem.Entity.Description);
                        }
                        else if (columnValue != null && columnValue is DateTime?)
                        {
                            DateTime? dateValue = columnValue as DateTime?;
                            if(dateValue != null)
                            {
                                worksheet.Cells[dataRowIndex, dataColumnIndex]
                                .SetValue(dateValue.Value.ToString("dd MMM yyyy HH:mm"));
                            }
                        }
                        else
                        {
                            worksheet.Cells[dataRowIndex, dataColumnIndex]
                            .SetValue(columnValue.ToString());
                        }
                    }
                    else if(columnValue != null && columnValue is CargoEventDetailViewModel)
                    {
                        var item = columnValue as CargoEventDetailViewModel;
                        if(IsLoadDetailAvailable(item.LoadDetail) && dataColumnIndex == _loadingIndex + 1)
                        {
                            worksheet.Cells[dataRowIndex, dataColumnIndex]
                            .SetValue("Yes");
                        }
                        if (IsLoadDetailAvailable(item.ArrivalDetail) && dataColumnIndex == _arriavlIndex + 1)
                        {
                            worksheet.Cells[dataRowIndex, dataColumnIndex]
                            .SetValue("Yes");
                        }
                       
                    }
                    // Every data cell gets the data style, including cells left without a value.
                    worksheet.Cells[dataRowIndex, dataColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Despite the parameter name it is used for both sides. It returns true when any of these
        /// is present: a charterer name, a charterer lookup with an AccountingCompanyId, a
        /// consignee, receiver, shipper or protest in TempValue, a port display name longer than 3
        /// characters, or a selected port with an identifier. A null detail gives false.
        /// </summary>
        private bool IsLoadDetailAvailable(CargoDetailViewModel loadDetail)
        {
            var result = loadDetail != null;
            if (result)
            {
                // The Length > 3 test rejects the " - " text that GetData builds when country code
                // and port name are both empty.
                result = !string.IsNullOrWhiteSpace(loadDetail.ChartererName) || 
                    (loadDetail.ChartererLookupControl != null &&
                     loadDetail.ChartererLookupControl.SelectedItem != null &&
                      loadDetail.ChartererLookupControl.SelectedItem.Entity !=null &&
                      !string.IsNullOrWhiteSpace(loadDetail.ChartererLookupControl.SelectedItem.Entity.AccountingCompanyId)) ||
                    (loadDetail.TempValue != null && !string.IsNullOrWhiteSpace(loadDetail.TempValue.Consignee)) ||
                    (loadDetail.TempValue != null && !string.IsNullOrWhiteSpace(loadDetail.TempValue.Receiver)) ||
                    (loadDetail.TempValue != null && !string.IsNullOrWhiteSpace(loadDetail.TempValue.Shipper)) ||
                    (loadDetail.TempValue != null && !string.IsNullOrWhiteSpace(loadDetail.TempValue.DestinationPortName) && loadDetail.TempValue.DestinationPortName.Length > 3) ||
                    (loadDetail.TempValue != null && !string.IsNullOrWhiteSpace(loadDetail.TempValue.LetterOfProtest)) || 
                    (loadDetail.DestinationPort != null && loadDetail.DestinationPort.SelectedItem !=null &&
                        loadDetail.DestinationPort.SelectedItem.Entity != null &&
                        !string.IsNullOrWhiteSpace(loadDetail.DestinationPort.SelectedItem.Entity.PortIdentifier));
            }
            return result;
        }

        /// <summary>
        /// Gets the group header details.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="columns">The columns.</param>
        /// <returns>Dictionary&lt;string, Tuple&lt;string, int&gt;&gt;.</returns>
        private Dictionary<string, Tuple<string, int>> GetGroupHeaderDetails(RadGridView grid, IList<GridViewBoundColumnBase> columns)
        {
            // Maps each column group name to its header text and number of visible columns,
            // grouped in column order. It returns null when the grid has no column groups, and
            // then no group row is written.
            Dictionary<string, Tuple<string, int>> groups = null;
            if (grid.ColumnGroups != null && grid.ColumnGroups.Count > 0)
            {
                var headerByGroupName = grid.ColumnGroups.ToDictionary(obj => obj.Name, obj => obj.Header);

                // The group headers are looked up by name with the indexer, so every visible bound
                // column is expected to have a ColumnGroupName that appears in grid.ColumnGroups.
                groups = columns.GroupBy(obj => obj.ColumnGroupName)
                                .ToDictionary(obj => obj.Key, obj => new Tuple<string, int>(
                                headerByGroupName[obj.Key].ToString(), obj.ToList().Count));
            }

            return groups;
        }




        /// <summary>
        /// Re-evaluates CanExportToExcel for bound controls; it does nothing until the command has
        /// been created.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Gets the vessel header detail.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <returns>Task.</returns>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once per collection and reused, and only its
            // VesselId changes between loads.
            if (_vessselHeaderDetails == null)
            {
                _vessselHeaderDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            _vessselHeaderDetails.VesselId = vesselId;
            // The busy count goes up before the fetch and comes back down once it completes.
            AddIsBusy();
            await _vessselHeaderDetails.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Releases everything this collection created or holds, then calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {                                       
            // This field is static, so clearing it here also clears the export grid for any other
            // instance.
            _dataGrid = null;
            GridItemChanged = null;
            _cargoDetails = null;
            if (_vessselHeaderDetails != null)
            {
                _vessselHeaderDetails.Cleanup();
                _vessselHeaderDetails = null;
            }

            if (UnitList != null)
            {
                UnitList.Clear();
                // Goes through the property setter, so bindings are notified that the unit list is
                // gone.
                UnitList = null;
            }

            if (_compartmentList != null)
            {
                _compartmentList.Clear();
                _compartmentList = null;
            }
            if (Items != null)
            {
                if (Items.Any())
                {
                    // The handlers added in GetData are removed from the row and both details, and
                    // the details are cleaned up. ArrivalDetail and LoadDetail are used unchecked,
                    // so every row must have both.
                    Items.ToList().ForEach(x =>
                    {
                        x.PropertyChanged -= OnPropertyChanged;
                        x.ArrivalDetail.PropertyChanged -= OnPropertyChanged;
                        x.ArrivalDetail.Cleanup();
                        x.LoadDetail.PropertyChanged -= OnPropertyChanged;
                        x.LoadDetail.Cleanup();
                    });
                }                 
            }

            if (GetToDate != null)
            {
                // Each subscriber in the invocation list is removed one by one before the field is
                // nulled.
                foreach (Func<DateTime?> GetToDateClone in GetToDate.GetInvocationList())
                    GetToDate -= GetToDateClone;

                GetToDate = null;
            }

            if (GetFromDate != null)
            {
                foreach (Func<DateTime?> GetFromDateClone in GetFromDate.GetInvocationList())
                    GetFromDate -= GetFromDateClone;

                GetFromDate = null;
            }

            // Runs after this class's own references are released.
            base.Cleanup();
        }
    }
}
