/*
 * Builds the fuel ROB rows for the noon report being added or edited. It reads the report's
 * FuelRob values, the previous sea passage's quantities and capacities, and the _parameter mode
 * flag, then passes each combination to GetFuelROBDetail. Six fuel types each get the same eleven
 * consumption categories in the same order, so the result is a flat list of 66 entries. The method
 * returns null instead of a list when the report, its FuelRob or _parameter is missing, so callers
 * must handle both outcomes.
 */
using System.Collections.Generic;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Returns null or a list of exactly 66 rows in fixed blocks of eleven: Fo, Lsfo, Do, Go,
        /// LngCargo, then Lng. Within each block the categories run Rob, FoSulphur,
        /// MainEngineFoQty, ConsumtionFoQty, BoilerFoQty, InertConsumptionFOQty, ReceivedFOQty,
        /// CargoHeatingFoQty, Other, TransferFOQty, RobFoQty. A row's position is block index times
        /// eleven plus category index. For example, Lsfo RobFoQty sits at 1 × 11 + 10 = 21.
        /// Inserting or reordering a call shifts every later entry.
        /// </summary>
        private List<PortEventAttributeDetail> GetFuelRobList()
        {
            // Stays null unless the guard below passes, so a missing report or parameter yields
            // null rather than an empty list.
            List<PortEventAttributeDetail> fuelRobList = null;
            // Both checks are needed because the body reads _noonReport.FuelRob and
            // _parameter.IsNrsMode without further null checks. _previousSeaPassageDetails is not
            // required here; every read of it below uses ?. and falls back to 0 or null.
            if (_noonReport?.FuelRob != null && _parameter != null)
            {
                fuelRobList = new List<PortEventAttributeDetail>();

                // True only when SpaId is null, empty or whitespace and IsNrsMode is false. For
                // example, SpaId "  " with IsNrsMode false gives true, while SpaId "A1" gives
                // false whatever the mode. When true, each fuel's RobFoQty row takes the previous
                // passage quantity instead of the report's own ROB figure.
                var usePreviousRob = string.IsNullOrWhiteSpace(_noonReport.FuelRob.SpaId) && !_parameter.IsNrsMode;

                // The first Rob row of each fuel always uses the previous passage quantity,
                // whatever usePreviousRob says. It falls back to 0 when either the previous
                // details object or its Fo value is null. The capacity argument, by contrast,
                // stays null in that case.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.Rob, _previousSeaPassageDetails?.Fo ?? 0, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                // The sulphur and consumption rows take the report's values as they are, so a null
                // field passes null through rather than 0.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.FoSulphur, _noonReport.FuelRob.FoSulphur, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.MainEngineFoQty, _noonReport.FuelRob.FoMainEngine, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.ConsumtionFoQty, _noonReport.FuelRob.FoConsumption, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.BoilerFoQty, _noonReport.FuelRob.FoBoiler, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                // For Fo the inert value is passed directly, while Lsfo, Go, LngCargo and Lng
                // convert their inert fields to float? first.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.InertConsumptionFOQty, _noonReport.FuelRob.SpaFoInert, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                // Received and transfer rows are always created with a null value for every fuel
                // type. The rows exist, but this method fills in no quantity for them.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.ReceivedFOQty, null, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.CargoHeatingFoQty, _noonReport.FuelRob.FoCargoHeat, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.Other, _noonReport.FuelRob.FoOther, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.TransferFOQty, null, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                // The closing row of each block chooses its value by usePreviousRob. For example,
                // with usePreviousRob true and a previous Fo of 120, the value is 120; with no
                // previous details it is 0. With usePreviousRob false it is FuelRob.FoRob, which
                // may be null.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Fo, ConsumptionCategoryAttribute.RobFoQty, usePreviousRob ? (_previousSeaPassageDetails?.Fo ?? 0) : _noonReport.FuelRob.FoRob, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));

                // The Lsfo block repeats the Fo pattern with the Lsfo quantity and LsfoCapacity
                // from the previous passage.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.Rob, _previousSeaPassageDetails?.Lsfo ?? 0, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.FoSulphur, _noonReport.FuelRob.LsfoSulphur, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.MainEngineFoQty, _noonReport.FuelRob.LsfoMainEngine, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.ConsumtionFoQty, _noonReport.FuelRob.LsfoConsumption, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.BoilerFoQty, _noonReport.FuelRob.LsfoBoiler, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                // HasValue ? (float?)Value : null converts a nullable of another numeric type to
                // float? and keeps null as null. A direct cast of .Value would throw when the
                // field is empty.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.InertConsumptionFOQty, _noonReport.FuelRob.SpaLsfoInert.HasValue ? (float?)_noonReport.FuelRob.SpaLsfoInert.Value : null, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.ReceivedFOQty, null, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.CargoHeatingFoQty, _noonReport.FuelRob.LsfoCargoHeat, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.Other, _noonReport.FuelRob.LsfoOther, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.TransferFOQty, null, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lsfo, ConsumptionCategoryAttribute.RobFoQty, usePreviousRob ? (_previousSeaPassageDetails?.Lsfo ?? 0) : _noonReport.FuelRob.LsfoRob, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));

                // The Do block follows the same eleven-row pattern, using Do and DoCapacity.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.Rob, _previousSeaPassageDetails?.Do ?? 0, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.FoSulphur, _noonReport.FuelRob.DoSulphur, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.MainEngineFoQty, _noonReport.FuelRob.DoMainEngine, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.ConsumtionFoQty, _noonReport.FuelRob.DoConsumption, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.BoilerFoQty, _noonReport.FuelRob.DoBoiler, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.InertConsumptionFOQty, _noonReport.FuelRob.SpaDoInert, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.ReceivedFOQty, null, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.CargoHeatingFoQty, _noonReport.FuelRob.DoCargoHeat, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.Other, _noonReport.FuelRob.DoOther, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.TransferFOQty, null, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Do, ConsumptionCategoryAttribute.RobFoQty, usePreviousRob ? (_previousSeaPassageDetails?.Do ?? 0) : _noonReport.FuelRob.DoRob, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));

                // The Go block follows the same pattern, using Go and GoCapacity.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.Rob, _previousSeaPassageDetails?.Go ?? 0, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.FoSulphur, _noonReport.FuelRob.GoSulphur, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.MainEngineFoQty, _noonReport.FuelRob.GoMainEngine, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.ConsumtionFoQty, _noonReport.FuelRob.GoConsumption, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.BoilerFoQty, _noonReport.FuelRob.GoBoiler, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                // Like the Lsfo inert row, this converts to float? and preserves null.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.InertConsumptionFOQty, _noonReport.FuelRob.SpaGoInert.HasValue ? (float?)_noonReport.FuelRob.SpaGoInert.Value : null, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.ReceivedFOQty, null, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.CargoHeatingFoQty, _noonReport.FuelRob.GoCargoHeat, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.Other, _noonReport.FuelRob.GoOther, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.TransferFOQty, null, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Go, ConsumptionCategoryAttribute.RobFoQty, usePreviousRob ? (_previousSeaPassageDetails?.Go ?? 0) : _noonReport.FuelRob.GoRob, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));

                // LngCargo rows always pass a null capacity, and eight of its eleven categories
                // always pass a null value, including both Rob and RobFoQty. Because of this,
                // usePreviousRob has no effect on this block.
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.Rob, null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.FoSulphur, null, null, _noonReport.FuelRob.SpaId));
                // Only main engine, consumption and inert values are taken from the report for
                // LngCargo, each converted to float? with null kept.
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.MainEngineFoQty, _noonReport.FuelRob.LngCargoMainEngine.HasValue ? (float?)_noonReport.FuelRob.LngCargoMainEngine.Value : null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.ConsumtionFoQty, _noonReport.FuelRob.LngCargoConsumption.HasValue ? (float?)_noonReport.FuelRob.LngCargoConsumption.Value : null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.BoilerFoQty, null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.InertConsumptionFOQty, _noonReport.FuelRob.SpaLngCargoInert.HasValue ? (float?)_noonReport.FuelRob.SpaLngCargoInert.Value : null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.ReceivedFOQty, null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.CargoHeatingFoQty, null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.Other, null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.TransferFOQty, null, null, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.LngCargo, ConsumptionCategoryAttribute.RobFoQty, null, null, _noonReport.FuelRob.SpaId));

                // The previous Lng quantity is defaulted to 0 and then cast to float. For example,
                // no previous details gives 0f.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.Rob, (float)(_previousSeaPassageDetails?.Lng ?? 0), _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                // Lng never carries a sulphur value here, although its capacity is still passed.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.FoSulphur, null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.MainEngineFoQty, _noonReport.FuelRob.LngMainEngine.HasValue ? (float?)_noonReport.FuelRob.LngMainEngine.Value : null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.ConsumtionFoQty, _noonReport.FuelRob.LngConsumption.HasValue ? (float?)_noonReport.FuelRob.LngConsumption.Value : null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.BoilerFoQty, _noonReport.FuelRob.LngBoiler.HasValue ? (float?)_noonReport.FuelRob.LngBoiler.Value : null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.InertConsumptionFOQty, _noonReport.FuelRob.SpaLngInert.HasValue ? (float?)_noonReport.FuelRob.SpaLngInert.Value : null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.ReceivedFOQty, null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.CargoHeatingFoQty, _noonReport.FuelRob.LngCargoHeat.HasValue ? (float?)_noonReport.FuelRob.LngCargoHeat.Value : null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.Other, _noonReport.FuelRob.LngOther.HasValue ? (float?)_noonReport.FuelRob.LngOther.Value : null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.TransferFOQty, null, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                // This mirrors the other RobFoQty rows. With usePreviousRob true it uses the
                // previous Lng quantity cast to float, or 0. Otherwise LngRob is converted to
                // float?, so an empty LngRob stays null instead of becoming 0.
                fuelRobList.Add(GetFuelROBDetail(FuelType.Lng, ConsumptionCategoryAttribute.RobFoQty, usePreviousRob ? (float)(_previousSeaPassageDetails?.Lng ?? 0) : (_noonReport.FuelRob.LngRob.HasValue ? (float?)_noonReport.FuelRob.LngRob.Value : null), _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
            }
            // The result is null when the guard failed; otherwise it is always a full list of 66
            // entries, never an empty one.
            return fuelRobList;
        }
    }
}
