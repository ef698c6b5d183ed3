/*
 * Helpers for a port FAOP consumption screen. They build the fuel-consumption request for the
 * arrival event, adjust the loaded result, and fetch vessel types and cargo-hold capacity to fill
 * reefer and non-reefer counts and the screen's visibility flags. They also add tank rows to
 * `_tankList` and tear down event subscriptions and child view models on cleanup.
 * `SetReeferCountAndCrewPassengerVisibility` reads `VesselTypes`, so `GetVesselTypes` has to
 * finish first, or the reefer flag stays unset. `Cleanup` unhooks handlers while the child view
 * models are still referenced, and only then nulls them and calls the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using GalaSoft.MvvmLight.Command;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        #region Private Methods

        /// <summary>
        /// Changes the loaded port event details only when `_parameter.PsfId` is null, empty or
        /// whitespace; with a PsfId present the result is left exactly as received.
        /// </summary>
        private void ProcessResult(PortEventDetails result)
        {
            if (string.IsNullOrWhiteSpace(_parameter.PsfId))
            {
                // The null-conditional check lets a null result, or a result with no
                // `FuelConsumption` list, pass through without error.
                if (result?.FuelConsumption != null)
                {
                    result.FuelConsumption.Clear();
                }

                // The relabelling below matches entries by their `AttributeId` key against the
                // BUNKERS key value.
                if (result?.FuelConsumption != null &&
                    result.FuelConsumption.Any(
                        r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BUNKERS)))
                {
                    var bunkers = result.FuelConsumption
                        .Where(
                            r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BUNKERS))
                        .ToList();

                    if (bunkers != null && bunkers.Any())
                    {
                        // Each matched entry is changed in place: both its key and its display
                        // name are switched to RECEIVED, so the two stay consistent.
                        bunkers.ForEach(r =>
                        {
                            r.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RECEIVED);
                            r.AttributeName =
                                EnumsHelper.GetDescription(ConsumptionCategoryAttribute.RECEIVED);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Compares an id string with the key value of the given category, for example to test
        /// whether an id is the BUNKERS key. The comparison is an ordinal string equality, and a
        /// null id never matches a non-null key.
        /// </summary>
        private bool IsConsumption(string consumptionId,
            ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == EnumsHelper.GetKeyValue(attribute);
        }

        /// <summary>
        /// Returns null when `_parameter` is missing or `VesselId` or `PosId` is blank, so callers
        /// must handle a null request. `PsfId` is passed through even when blank.
        /// </summary>
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            if (_parameter != null &&
                !string.IsNullOrWhiteSpace(_parameter.VesselId) &&
                !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                // The request asks only for the ARRIVALS consumption event and always sets
                // `IsFaopView`.
                return new PortCallFuelCosumptionRequest()
                {
                    VesselId = _parameter.VesselId,
                    ConsumptionEvents = new List<string>()
                    {
                        EnumsHelper.GetKeyValue(FuelConsumptionEvent.ARRIVALS)
                    },
                    PosId = _parameter.PosId,
                    PsfId = _parameter.PsfId,
                    IsFaopView = true
                };
            }

            return null;
        }

        /// <summary>
        /// Brackets the service call with `AddIsBusy`/`RemoveIsBusy`; the `finally` clears the busy
        /// count even when the call fails.
        /// </summary>
        private async Task GetVesselTypes(CancellationToken token)
        {
            AddIsBusy();
            List<Lookup> vesTypes = null;
            try
            {
                // A cancelled call leaves `vesTypes` null, so `VesselTypes` keeps its previous
                // value. Exceptions other than cancellation propagate after the busy count is
                // released.
                vesTypes =
                    await VMService.DataService.VesselServiceCoreAPI.GetVesselType(
                        token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or null response does not overwrite `VesselTypes`; a non-empty one replaces
            // it with only the entries whose `IsAccessible` is true.
            if (vesTypes != null && vesTypes.Any())
            {
                VesselTypes = vesTypes.Where(x => x.IsAccessible).ToList();
            }
        }

        /// <summary>
        /// Both flags are only ever set to true here and never reset, so calling this again with
        /// different data cannot hide a section that is already shown.
        /// </summary>
        private void SetReeferCountAndCrewPassengerVisibility()
        {
            // The reefer count is shown when the vessel's `VtyId` matches the `Identifier` of any
            // loaded vessel type. When `VesselTypes` is still null, nothing happens.
            if (VesselTypes != null && VesselHeaderDetail != null &&
                VesselHeaderDetail.VesselDetail != null &&
                !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.VtyId) &&
                VesselTypes.Any(x => x.Identifier == VesselHeaderDetail.VesselDetail.VtyId))
            {
                ShowReeferCount = true;
            }

            // `VgtId` is compared against the description text of the cruise-ship group type, not
            // its key value.
            if (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null &&
                !string.IsNullOrWhiteSpace(
                    VesselHeaderDetail.VesselDetail.VgtId) &&
                VesselHeaderDetail.VesselDetail.VgtId ==
                EnumsHelper.GetDescription(VesselGenGroupType.CruiseShips))
            {
                ShowCrewAndPassenger = true;
            }
        }

        /// <summary>
        /// Releases any previous cancellation token and creates a fresh one before the call, so the
        /// request runs under a new token.
        /// </summary>
        private async Task GetContainerReeferCapacity()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<VesselCargoContainerHoldsAndCapacityDimension> _cargoDetails = null;
            try
            {
                // No request is made without a vessel id; `_cargoDetails` then stays null and
                // nothing below runs.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
                {
                    _cargoDetails =
                        await VMService.DataService.VesselServiceCoreAPI
                            .GetVesselCargoHoldByVesselId(
                                _parameter.VesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty response leaves both capacity values on `_portEventDetails`
            // untouched.
            if (_cargoDetails != null && _cargoDetails.Any())
            {
                // Only holds whose `Breadth` has no value are counted.
                _cargoDetails = _cargoDetails.Where(x => !x.Breadth.HasValue).ToList();

                if (_cargoDetails.Any() && _portEventDetails != null)
                {
                    // The reefer capacity is the sum of `ReeferPlugs` over the remaining holds,
                    // and it replaces any earlier value.
                    _portEventDetails.ReeferCountCapacity = _cargoDetails.Sum(x => x.ReeferPlugs);

                    // Non-reefer capacity is added onto the current value rather than reset, with
                    // a null treated as 0. For example, starting from null, one hold with 20ft=10,
                    // 40ft=5 and 45ft=null and another with 3, 0 and 2 give 15 and then 15+5=20.
                    foreach (VesselCargoContainerHoldsAndCapacityDimension vesselCargoContainerHoldsAndCapacityDimension in _cargoDetails)
                    {
                        _portEventDetails.NonReeferCapacity = (vesselCargoContainerHoldsAndCapacityDimension
                                                                   .Contain20 ?? 0) +
                                                               (vesselCargoContainerHoldsAndCapacityDimension
                                                                   .Contain40 ?? 0) +
                                                               (vesselCargoContainerHoldsAndCapacityDimension
                                                                   .Contain45 ?? 0)
                                                               + (_portEventDetails.NonReeferCapacity ??
                                                                  0);
                    }
                }
            }
        }

        /// <summary>
        /// The four `PropertyChanged` handlers are removed only when `FreshWater`, `LubeOil`,
        /// `WasteRob` and `RunningHours` are all non-null; if any one is null, none of the four is
        /// detached here.
        /// </summary>
        private void DettachPropertyChange()
        {
            if (FreshWater != null && LubeOil != null && WasteRob != null &&
                RunningHours != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
                LubeOil.PropertyChanged -= OnPropertyChanged;
                WasteRob.PropertyChanged -= OnPropertyChanged;
                RunningHours.PropertyChanged -= OnPropertyChanged;
            }

            if (BallastRobList != null && BallastRobList.Any())
            {
                // Each ballast row that has an attribute detail loses both its `ValueChanged` and
                // `ValidateAttribute` handlers. Rows without a detail are skipped.
                foreach (BallastDetailViewModel ballastDetailViewModel in BallastRobList)
                {
                    if (ballastDetailViewModel.PortEventAttributeDetail != null)
                    {
                        ballastDetailViewModel.PortEventAttributeDetail.ValueChanged -=
                            OnValueChanged;
                        ballastDetailViewModel.PortEventAttributeDetail.ValidateAttribute -=
                            OnValidateAttribute;
                    }
                }
            }
        }

        /// <summary>
        /// Unhooks, cleans and nulls the fresh water, lube oil and waste ROB view models
        /// independently of one another. `RunningHours` and the ballast list are not touched.
        /// </summary>
        private void CleanUpRobDetails()
        {
            if (FreshWater != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
                FreshWater.Cleanup();
                FreshWater = null;
            }

            if (LubeOil != null)
            {
                LubeOil.PropertyChanged -= OnPropertyChanged;
                LubeOil.Cleanup();
                LubeOil = null;
            }

            if (WasteRob != null)
            {
                WasteRob.PropertyChanged -= OnPropertyChanged;
                WasteRob.Cleanup();
                WasteRob = null;
            }
        }
        #endregion Private Methods
        #region Major / Base Methods Overridden

        public override void Cleanup()
        {
            // Runs first, while the child view models are still referenced, so their handlers can
            // be removed before the fields below are nulled.
            DettachPropertyChange();
            _saveCommand = null;
            _saveAsDraftCommand = null;
            _loadEcdisCommand = null;
            _portCallHeaderDetailForEdit = null;

            if (SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }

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

            if (WasteRob != null)
            {
                WasteRob.Cleanup();
                WasteRob = null;
            }

            if (FreshWater != null)
            {
                FreshWater.Cleanup();
                FreshWater = null;
            }

            if (LubeOil != null)
            {
                LubeOil.Cleanup();
                LubeOil = null;
            }

            if (RunningHours != null)
            {
                RunningHours.Cleanup();
                RunningHours = null;
            }

            if (VesselDraft != null)
            {
                VesselDraft.Cleanup();
                VesselDraft = null;
            }

            if (BallastRobList != null)
            {
                BallastRobList.Cleanup();
                BallastRobList = null;
            }

            // The `PortEventDetails` handlers are removed before its own `Cleanup`, so no callback
            // reaches this view model during teardown.
            if (PortEventDetails != null)
            {
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }

            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }

            if (_wasteTypes != null)
            {
                _wasteTypes.Clear();
                _wasteTypes = null;
            }

            if (_freshWaterTypes != null)
            {
                _freshWaterTypes.Clear();
                _freshWaterTypes = null;
            }

            if (_lubeOilTypes != null)
            {
                _lubeOilTypes.Clear();
                _lubeOilTypes = null;
            }

            if (_ballastTypes != null)
            {
                _ballastTypes.Clear();
                _ballastTypes = null;
            }

            if (_consumptionCategoryAttributes != null)
            {
                _consumptionCategoryAttributes.Clear();
                _consumptionCategoryAttributes = null;
            }

            if (_freshWaterRobBreakDowns != null)
            {
                _freshWaterRobBreakDowns.Clear();
                _freshWaterRobBreakDowns = null;
            }

            if (_lubeOilRobBreakDowns != null)
            {
                _lubeOilRobBreakDowns.Clear();
                _lubeOilRobBreakDowns = null;
            }

            if (_wasteRobBreakDowns != null)
            {
                _wasteRobBreakDowns.Clear();
                _wasteRobBreakDowns = null;
            }

            if (_ballastBreakDowns != null)
            {
                _ballastBreakDowns.Clear();
                _ballastBreakDowns = null;
            }

            if (_eospDetails != null)
            {
                _eospDetails = null;
            }

            if (_bunkerEventsList != null)
            {
                _bunkerEventsList.Clear();
                _bunkerEventsList = null;
            }

            if (_vesselInIceConditionList != null)
            {
                _vesselInIceConditionList.Clear();
                _vesselInIceConditionList = null;
            }

            // Unlike the plain lists above, `_fuelConsumptions` has its own `Cleanup` call before
            // being dropped.
            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.Cleanup();
                _fuelConsumptions = null;
            }

            if (RefreshPendingReview != null)
            {
                RefreshPendingReview = null;
            }

            if (_vesselTypes != null)
            {
                _vesselTypes = null;
            }

            HeaderDates = null;

            // The base cleanup runs last, after every field owned here has been released.
            base.Cleanup();
        }

        /// <summary>
        /// Adds a tank row copied from the given detail without any duplicate check. The fuel type
        /// name falls back to the description of the first `_fuelTypes` entry whose `Identifier`
        /// equals `RobTypeId`, and is null when there is no match.
        /// </summary>
        private void AddTankFromDetail(PortEventAttributeDetail x)
        {
            _tankList.Add(new PortEventAttributeDetail()
            {
                RobTypeId = x.RobTypeId,
                FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ?
                                          _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                TankName = x.TankName,
                GrdId = x.GrdId,
                GradeName = x.GradeName,
                TankCapacity = x.TankCapacity,
                TankId = x.TankId
            });
        }

        /// <summary>
        /// The tank values come from the first `FuelRobBreakDown` row with the same `RobTypeId` and
        /// `TankId`, not from `x` itself.
        /// </summary>
        private void AddTankFromBreakDown(PortEventAttributeDetail x)
        {
            PortEventAttributeDetail tank = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
            // A row is added only when `_tankList` exists and has no entry for that
            // `RobTypeId`/`TankId` pair, so repeated calls with the same tank add it once.
            if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
            {
                _tankList.Add(new PortEventAttributeDetail()
                {
                    RobTypeId = x.RobTypeId,
                    FuelTypeName = !string.IsNullOrWhiteSpace(tank.FuelTypeName) ? tank.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ?
                                          _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                    TankName = tank.TankName,
                    GrdId = tank.GrdId,
                    GradeName = tank.GradeName,
                    TankId = tank.TankId,
                    TankCapacity = tank.TankCapacity
                });
            }
        }

        /// <summary>
        /// Deduplicates by `RobTypeId` alone, so at most one row per fuel type is added. That row
        /// copies the tank fields of the first breakdown row of that type.
        /// </summary>
        private void AddTankByRobType(string x)
        {
            PortEventAttributeDetail ware = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x);
            if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x))
            {
                _tankList.Add(new PortEventAttributeDetail()
                {
                    RobTypeId = x,
                    FuelTypeName = !string.IsNullOrWhiteSpace(ware.FuelTypeName) ? ware.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x) ?
                                          _fuelTypes.FirstOrDefault(z => z.Identifier == x).Description : null,
                    TankName = ware.TankName,
                    GrdId = ware.GrdId,
                    GradeName = ware.GradeName,
                    TankId = ware.TankId,
                    TankCapacity = ware.TankCapacity
                });
            }
        }

        #endregion Base Methods Overridden
    }
}
