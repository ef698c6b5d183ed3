/*
 * Drives one wizard step where fuel consumption per fuel type is entered for a correction, holding
 * a FuelROBEditableCollection grid tied to a shared PosFuelCorrectionDetailViewModel. The
 * constructor trims the consumption categories, merges tank entries by ROB type, builds the grid,
 * loads saved attribute details into it, then prefills cells either from tank values (port call)
 * or from the previous ROB item (sea passage). GoNext validates, formats the start and end
 * coordinates into display strings on the shared object, and flattens filled grid cells back into
 * PosFuelCorrectionAttributeDetail rows on the shared entity. Cleanup releases the grid and lists.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Receives the shared correction view model from its caller and writes its results back into
    /// it, so the caller reads the outcome from SharedData after GoNext.
    /// </summary>
    public class CIIConsumptionDetailsWizardViewModel:BaseViewModel
    {
        #region Fields
        
        /// <summary>
        /// Handed to the grid as ExternalChanges so edits inside the collection can notify the
        /// owner; cleared in Cleanup.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// Built only inside GoNext, so it stays null until a successful GoNext.
        /// </summary>
        private List<PosFuelCorrectionAttributeDetail> _posFuelCorrectionAttributes;
        /// <summary>
        /// Keeps the caller's list reference, so the RemoveAll in the constructor also changes the
        /// caller's list.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;
        /// <summary>
        /// One entry per distinct RobTypeId, built in the constructor from the incoming tank list.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;
        /// <summary>
        /// Null when Parameter.prevROB is not a FuelROBEditableItem, because of the as cast.
        /// </summary>
        private FuelROBEditableItem _prevROB;
        private PosFuelCorrectionDetailViewModel _sharedData;
        private List<String> _latitudeDirectionList;
        private List<String> _longitudeDirectionList;
        private FuelROBEditableCollection _fuelConsumptions;
        private RelayCommand _navigateVesselCommand;
        #endregion Fields
        #region Properties
        public PosFuelCorrectionDetailViewModel SharedData
        {
            get
            {
                return _sharedData;
            }
            set
            {
                Set(() => SharedData, ref _sharedData, value);
            }
        }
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
        public FuelROBEditableCollection FuelConsumptions
        {
            get
            {
                return _fuelConsumptions;
            }
            set
            {
                Set(() => FuelConsumptions, ref _fuelConsumptions, value);
            }
        }
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // Created on first access and reused afterwards.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        #endregion Properties
        public CIIConsumptionDetailsWizardViewModel(INavigationContext navigationContext, Action raiseCommandChanges,
            PosFuelCorrectionDetailViewModel sharedData, List<PortEventAttributeMappingDetail> consumptionList, List<PortEventAttributeDetail> tankList) : base(navigationContext)
        {
            // Choices for the latitude and longitude indicator pickers; GoNext appends the chosen
            // indicator to the formatted coordinates.
            LatitudeDirectionList = new List<String>() { "N", "S" };
            LongitudeDirectionList = new List<String>() { "E", "W" };
            _raiseCommandChanges = raiseCommandChanges;
            _consumptionList = consumptionList;
            if (_consumptionList != null && _consumptionList.Any())
            {
                var consumptionsToRemove = new List<string>()
                {
                    EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Nd_Nd),
                    EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Average)
                };
                // Drops the Nd_Nd and Average categories by key, so the grid gets no rows for
                // them; categories with other keys stay.
                _consumptionList.RemoveAll(x => consumptionsToRemove.Contains(x.PlkIdAttribute));
            }
            _tankList = new List<PortEventAttributeDetail>();
            if (tankList != null && tankList.Any())
            {
                // Merges tanks of the same fuel type: tanks A (HFO, capacity 500, value 120) and B
                // (HFO, capacity 300, value 80) become one HFO entry with capacity 800 and value
                // 120, because Value and FuelTypeName come from the first matching tank and are
                // not summed.
                tankList.Select(x => x.RobTypeId).Distinct().ToList().ForEach(x => _tankList.Add(new PortEventAttributeDetail()
                {
                    RobTypeId = x,
                    TankCapacity = tankList.Where(y => y.RobTypeId == x).Sum(y => y.TankCapacity),
                    FuelTypeName = tankList.FirstOrDefault(y => y.RobTypeId == x).FuelTypeName,
                    Value = tankList.FirstOrDefault(y => y.RobTypeId == x).Value
                }));
            }
            SharedData = sharedData;
            // Reads SharedData before the null checks below.
            _prevROB = SharedData.Parameter.prevROB as FuelROBEditableItem;
            if (SharedData != null && !SharedData.IsViewMode)
            {
                // Validation rules are only set up in edit mode; view mode skips them.
                SharedData.CreateVoyageAdjustmentValidation();
            }
            // Must run before SetCellData, SetConsumptionDataForEdit and the prefill methods,
            // because they all write into the grid it creates.
            InitialiseFuelConsumptions();
            if (SharedData != null && _sharedData.Entity != null)
            {
                // Falls back to ActivityName when the header is null, empty or whitespace.
                SharedData.ActivityHeader = !string.IsNullOrWhiteSpace(SharedData.ActivityHeader) ? SharedData.ActivityHeader : 
                    SharedData.ActivityName;
                // When no detail carries the FOR key but some carry the "GLAS00000314" key, each
                // of those is cloned and re-keyed as FOR, so the grid's FOR row gets their values;
                // the original details remain in the list.
                if (_sharedData.Entity.AttributeDetails != null && !_sharedData.Entity.AttributeDetails.Any(x=> x.PlkIdFuelCorrectionTypeAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FOR)) && _sharedData.Entity.AttributeDetails.Any(x => x.PlkIdFuelCorrectionTypeAttribute == "GLAS00000314"))
                {
                    var detailList = new List<PosFuelCorrectionAttributeDetail>();
                    _sharedData.Entity.AttributeDetails.Where(x => x.PlkIdFuelCorrectionTypeAttribute == "GLAS00000314").ForEach(a =>
                    {
                        var item = a.GetClone();
                        item.PlkIdFuelCorrectionTypeAttribute = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FOR);
                        detailList.Add(item);
                    });
                    _sharedData.Entity.AttributeDetails.AddRange(detailList);
                }
                // Only cell metadata (attribute, fuel type, tank, grade, id) reaches the grid
                // here; the numeric values are copied later by SetConsumptionDataForEdit.
                SetCellData(TransformToCellDataList(_sharedData.Entity.AttributeDetails));
            }
            // Reads values from SharedData.AttributeDetails, not from Entity.AttributeDetails used
            // just above.
            SetConsumptionDataForEdit();
            // Runs after the edit values are loaded, so for matching cells the port call or sea
            // passage prefill overwrites them.
            if (SharedData != null && SharedData.Parameter != null && !_sharedData.Parameter.IsFromSeaPassage)
            {
                SetPrevROBPortCall();
            }
            else if (SharedData != null && _sharedData.Parameter != null && _sharedData.Parameter.IsFromSeaPassage)
            {
                SetPrevROBSeaPassage();
            }

            if (SharedData != null && !SharedData.IsViewMode)
            {
                // Called last, so every value written by the steps above is already in place when
                // marking starts.
                SetFuelConsumptionMarkDirty();
            }
        }

        #region Public Functions
        /// <summary>
        /// Does nothing when Validate fails and returns no result, so callers learn the outcome
        /// only through the alerts and SharedData.
        /// </summary>
        public void GoNext()
        {
            if (Validate())
            {
                if (SharedData != null && SharedData.Entity != null)
                {
                    // Example: StartLat1 51, StartLat2 30.5, indicator N gives "51° 30.50' N"; the
                    // {0:0} format rounds degrees to a whole number and the separator follows the
                    // current culture.
                    SharedData.StartLatitude = string.Format("{0:0}", _sharedData.Entity.StartLat1) + "° " +
                                               string.Format("{0:0.00}", _sharedData.Entity.StartLat2) + "' " +
                                               _sharedData.Entity.StartLatIndicator;
                    SharedData.StartLongitude = string.Format("{0:0}", _sharedData.Entity.StartLong1) + "° " +
                                                string.Format("{0:0.00}", _sharedData.Entity.StartLong2) + "' " +
                                                _sharedData.Entity.StartLongIndicator;
                    SharedData.EndLatitude = string.Format("{0:0}", _sharedData.Entity.EndtLat1) + "° " +
                                             string.Format("{0:0.00}", _sharedData.Entity.EndLat2) + "' " +
                                             _sharedData.Entity.EndLatIndicator;
                    SharedData.EndLongitude = string.Format("{0:0}", _sharedData.Entity.EndtLong1) + "° " +
                                              string.Format("{0:0.00}", _sharedData.Entity.EndLong2) + "' " +
                                              _sharedData.Entity.EndLongIndicator;
                    if (FuelConsumptions != null)
                    {
                        // Recreated on each call so a repeated GoNext does not add duplicate rows.
                        _posFuelCorrectionAttributes = new List<PosFuelCorrectionAttributeDetail>();
                        FuelConsumptions.ForEach(item =>
                        {
                            item.Columns.ForEach(column =>
                            {
                                // The GradeName column holds the row label, not a value, so it is
                                // not saved.
                                if (!column.ConsumptionId.Equals("GradeName"))
                                {
                                    AssigningColumnValues(column);
                                }
                            });
                        });
                    }
                    // Empties SharedData.AttributeDetails, the list SetConsumptionDataForEdit
                    // reads from, before the entity receives the new rows.
                    if (_sharedData.AttributeDetails.Any())
                    {
                        _sharedData.AttributeDetails.Clear();
                    }
                    // The entity receives a GetClone copy rather than the working list itself.
                    _sharedData.Entity.AttributeDetails =
                        _posFuelCorrectionAttributes.GetClone();
                    SharedData.FuelConsumptions = FuelConsumptions;
                }
            }
        }
        #endregion Public Functions

        #region Protected Functions
        /// <summary>
        /// Returns true straight away in view mode; otherwise combines the shared data check, the
        /// "at least one value" rule, each cell's own Validate and, for sea passage, the tank cap.
        /// </summary>
        public override bool Validate()
        {
            // Stays true when the grid or its AdditionalColumns is null, so the mandatory check
            // passes in that case.
            bool isMandatory = true;
            if (SharedData.IsViewMode)
            {
                return true;
            }

            bool isValidSharedData = _sharedData.Validate();
            if (FuelConsumptions != null && FuelConsumptions.AdditionalColumns != null)
            {
                // Ends true at the first row with a filled non-grade cell; false only when every
                // row has none. An empty collection leaves it true.
                foreach (var item in FuelConsumptions)
                {
                    if (item.Columns.Any(x=>x.CellValue != null && !x.ConsumptionId.Equals("GradeName")))
                    {
                        isMandatory = true;
                        break;
                    }
                    isMandatory = false;
                }
            }

            if (!isMandatory)
            {
                // Returns before any cell validation, so only this one alert is shown.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Any one fuel consumption is mandatory.");
                return false;
            }

            bool isValidFuel = true;
            foreach (var item in FuelConsumptions)
            {
                if (item.Columns != null && item.Columns.Any())
                {
                    item.Columns.ToList().ForEach(x =>
                    {
                        isValidFuel = isValidFuel && x.Validate();
                    });
                }
            }
            // Sea passage only: each FOR cell is capped at its fuel type's merged tank value. With
            // a tank value of 120, a cell of 130 fails and 120 passes, since only strictly greater
            // values fail.
            if (_sharedData != null && _sharedData.Parameter != null && _sharedData.Parameter.IsFromSeaPassage &&
                FuelConsumptions != null && FuelConsumptions.AdditionalColumns != null)
            {
                var fuelConsumption = FuelConsumptions.FirstOrDefault(x =>
                    x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FOR));
                if (fuelConsumption!=null && fuelConsumption.Columns != null &&
                    fuelConsumption.Columns.Any() &&
                    _tankList != null && _tankList.Any())
                {
                    foreach (var item in fuelConsumption.Columns)
                    {
                        if (item != null && !string.IsNullOrWhiteSpace(item.FuelTypeId) &&
                            _tankList.Any(y => y.RobTypeId == item.FuelTypeId && item.CellValue!=null && decimal.TryParse(item.CellValue.ToString(), out decimal cellValue) && cellValue > y.Value))
                        {
                            isValidFuel = false;
                            var test = _tankList.FirstOrDefault(y => y.RobTypeId == item.FuelTypeId);
                            // One alert is raised per offending column, so several fuel types over
                            // the cap give several alerts.
                            VMService.DialogService.AlertOnUI(MessageType.Warning,
                                $"Consumption for {item.FuelTypeName} cannot be greater than actual consumption value {test.Value}.");
                        }
                    }
                }
            }

            // Both flags are already computed, so the non-short-circuit & changes nothing about
            // which checks ran.
            return isValidFuel & isValidSharedData;
        }
        #endregion Protected Functions
        #region Private Functions

        private void NavigateVessel()
        {
            // No-op when the vessel id is null, empty or whitespace.
            if (!string.IsNullOrWhiteSpace(_sharedData.VesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_sharedData.VesId, false, false);
            }
        }

        /// <summary>
        /// Creates the grid only once; later calls keep the existing collection.
        /// </summary>
        private void InitialiseFuelConsumptions()
        {
            if (_fuelConsumptions == null)
            {
                FuelConsumptions = new FuelROBEditableCollection(NavigationContext, null, _sharedData.VesId,
                    _tankList, _consumptionList, false, true, false)
                {
                    ExternalChanges = _raiseCommandChanges
                };
            }
        }

        private void SetCellData(List<PortEventAttributeDetail> cellData)
        {
            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.SetCellData(cellData);
            }
        }

        /// <summary>
        /// Returns null for null input. NumericValue and TextValue are not carried over, and FcaId
        /// is mapped to PpeId.
        /// </summary>
        private List<PortEventAttributeDetail> TransformToCellDataList(
            List<PosFuelCorrectionAttributeDetail> attributeList)
        {
            if (attributeList != null)
            {
                var cellDataList = new List<PortEventAttributeDetail>();
                foreach (var attributeDetail in attributeList)
                {
                    cellDataList.Add(new PortEventAttributeDetail()
                    {
                        AttributeId = attributeDetail.PlkIdFuelCorrectionTypeAttribute,
                        RobTypeId = attributeDetail.PlkIdFuelType,
                        TankId = attributeDetail.TankId,
                        GrdId = attributeDetail.GradeId,
                        PpeId = attributeDetail.FcaId
                    });    
                }
                return cellDataList;
            }
            return null;
        }

        /// <summary>
        /// Runs when an existing record is edited (FcdId set) or the step comes from a sea passage.
        /// A value lands in the cell whose row matches the correction type and whose column matches
        /// the fuel type; null values leave the cell as it is, and when several details match one
        /// cell the last one wins.
        /// </summary>
        private void SetConsumptionDataForEdit()
        {
            if (_sharedData != null && (!string.IsNullOrWhiteSpace(_sharedData.FcdId) || SharedData.Parameter.IsFromSeaPassage))
            {
                if (_sharedData.AttributeDetails != null && FuelConsumptions != null && FuelConsumptions.AdditionalColumns != null)
                {
                    foreach (var detail in _sharedData.AttributeDetails)
                    {
                        foreach (var item in FuelConsumptions)
                        {
                            foreach (var column in item.Columns)
                            {
                                if (detail.PlkIdFuelCorrectionTypeAttribute == item.ConsumptionTypeId &&
                                    detail.PlkIdFuelType == column.FuelTypeId)
                                {
                                    if (detail.NumericValue != null)
                                    {
                                        column.CellValue = detail.NumericValue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls SetStartMarkingDirty on every row of the grid.
        /// </summary>
        private void SetFuelConsumptionMarkDirty()
        {
            foreach (var item in FuelConsumptions)
            {
                item.SetStartMarkingDirty();
            }
        }

        /// <summary>
        /// Numeric text takes priority: a cell "12.5" is saved as NumericValue 12.5. A non-numeric
        /// string becomes TextValue, and a null cell, or a non-string value that does not parse,
        /// adds no row.
        /// </summary>
        private void AssigningColumnValues(FuelRobAdditionalColumn column)
        {
            if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out decimal value))
            {
                _posFuelCorrectionAttributes.Add(new PosFuelCorrectionAttributeDetail()
                {
                    TankId = column.TankId,
                    TankName = column.TankName,
                    PlkIdFuelType = column.FuelTypeId,
                    FuelType = column.FuelTypeName,
                    TankCapacity = column.TankCapacity == null ? (decimal?) null : (decimal) column.TankCapacity,
                    PlkIdFuelCorrectionTypeAttribute = column.ConsumptionId,
                    GradeId = column.FuelGradeTypeId,
                    GradeName = column.FuelGradeTypeName,
                    NumericValue = decimal.Parse(column.CellValue.ToString()),
                    FcaId = column.PpeId
                });
            }
            else if (column.CellValue != null && column.CellValue.GetType() == typeof(string))
            {
                // Reached only for string values that failed the decimal parse above.
                var val = column.CellValue.ToString();
                _posFuelCorrectionAttributes.Add(new PosFuelCorrectionAttributeDetail()
                {
                    TankId = column.TankId,
                    TankCapacity = column.TankCapacity == null ? (decimal?) null : (decimal) column.TankCapacity,
                    TankName = column.TankName,
                    PlkIdFuelType = column.FuelTypeId,
                    FuelType = column.FuelTypeName,
                    PlkIdFuelCorrectionTypeAttribute = column.ConsumptionId,
                    GradeId = column.FuelGradeTypeId,
                    GradeName = column.FuelGradeTypeName,
                    TextValue = val,
                    FcaId = column.PpeId
                });
            }
        }

        /// <summary>
        /// Copies numeric values from the previous ROB item into the row with the same
        /// ConsumptionTypeId, matching columns by fuel type. Example: previous HFO 95.5 sets that
        /// row's HFO cell to 95.5; columns whose previous value is null or non-numeric keep their
        /// current value.
        /// </summary>
        private void SetPrevROBSeaPassage()
        {
            if (SharedData.Parameter.prevROB != null && FuelConsumptions != null && FuelConsumptions.AdditionalColumns != null)
            {
                foreach (var item in FuelConsumptions)
                {
                    foreach (var column in item.Columns)
                    {
                        // The row is skipped unless at least one previous column holds a numeric
                        // value.
                        if (_prevROB != null && _prevROB.ConsumptionTypeId == item.ConsumptionTypeId &&
                            _prevROB.Columns.Any(x => x.HasNumericValue()))
                        {
                            foreach (var prevColumn in _prevROB.Columns)
                            {
                                if (prevColumn.FuelTypeId == column.FuelTypeId && prevColumn.CellValue != null &&
                                    decimal.TryParse(prevColumn.CellValue.ToString(), out decimal prevValue))
                                {
                                    column.CellValue = prevValue;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Port call prefill: only the row with ConsumptionTypeId "GLAS00000005" is filled, taking
        /// each fuel type's merged tank Value; tanks without a value leave their cells unchanged.
        /// </summary>
        private void SetPrevROBPortCall()
        {
            if (_tankList != null && FuelConsumptions != null && FuelConsumptions.AdditionalColumns != null)
            {
                foreach (var item in FuelConsumptions)
                {
                    foreach (var column in item.Columns)
                    {
                        // When no tank has a value, the row is left as it is.
                        if ("GLAS00000005" == item.ConsumptionTypeId && _tankList.Any(x => x.Value.HasValue))
                        {
                            foreach (var tank in _tankList)
                            {
                                if (tank.RobTypeId == column.FuelTypeId && tank.Value.HasValue)
                                {
                                    column.CellValue = tank.Value;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion Private Functions
        #region Cleanup
        /// <summary>
        /// Cleans up the grid before dropping it, then releases the action, command and lists
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _raiseCommandChanges = null;
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }

            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.Cleanup();
                _fuelConsumptions = null;
            }
            
            if (_consumptionList != null)
            {
                _consumptionList = null;
            }

            if (_posFuelCorrectionAttributes != null)
            {
                _posFuelCorrectionAttributes = null;
            }
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
