/*
 * Loads the lookup lists that the port consumption screen needs and passes them to its ROB
 * sub-view models. InitRobLooupsAsync starts every lookup load at once and waits for all of them
 * to finish. Each loader clears its field, marks the view model busy, fetches one attribute code
 * and releases the busy mark. UpdateRobLookupsInSubViews reads those fields afterwards, so it
 * expects the loads to have finished first. The bunker-event loader also fills in missing ROB type
 * ids from each event's grade specification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Before handing each breakdown list to its sub-view, adds the consumption category
        /// attributes to the end of it. Fresh water and waste lists already start with the
        /// capacity-validation entry, so they end up as [CapacityValidation, breakdowns...,
        /// category attributes...]. A sub-view that is null is skipped, and its breakdown list is
        /// left unchanged.
        /// </summary>
        private void UpdateRobLookupsInSubViews()
        {
            if (FreshWater != null)
            {
                _freshWaterRobBreakDowns.AddRange(_consumptionCategoryAttributes);
                FreshWater.SetFreshWaterTypes(_freshWaterTypes);
                FreshWater.SetFreshWaterRobBreakDowns(_freshWaterRobBreakDowns);
            }

            if (WasteRob != null)
            {
                _wasteRobBreakDowns.AddRange(_consumptionCategoryAttributes);
                WasteRob.SetWasteTypes(_wasteTypes);
                WasteRob.SetWasteRobBreakDowns(_wasteRobBreakDowns);
            }

            if (LubeOil != null)
            {
                _lubeOilRobBreakDowns.AddRange(_consumptionCategoryAttributes);
                LubeOil.SetLubeOilTypes(_lubeOilTypes);
                LubeOil.SetLubeOilRobBreakDowns(_lubeOilRobBreakDowns);
            }
        }

        /// <summary>
        /// The loaders write to separate fields, so they can run concurrently. A cancelled loader
        /// swallows its cancellation and leaves its field null, so this await still completes
        /// normally. Any other exception from a loader is rethrown here once all the tasks have
        /// finished. The five weather-related lookups are keyed by the parameter's PpfId.
        /// </summary>
        private async Task InitRobLooupsAsync(CancellationToken token)
        {
            await Task.WhenAll(
                SetFuelTypesAsync(token),
                SetWasteTypesAsync(token),
                SetFreshWaterTypesAsync(token),
                SetLubeOilTypesAsync(token),
                SetBallastTypesAsync(token),
                SetConsumptionCategoryAttributesAsync(token),
                SetFreshWaterRobBreakDownsAsync(token),
                SetLubeOilRobBreakDownsAsync(token),
                SetWasteRobBreakDownsAsync(token),
                SetBallastBreakDownsAsync(token),
                SetWindForceLookupAsync(_parameter.PpfId, token),
                SetDirectionLookupAsync(_parameter.PpfId, token),
                SetWavesListAsync(_parameter.PpfId, token),
                SetSwellLengthLookupAsync(_parameter.PpfId, token),
                SetGetSwellHeightListAsync(_parameter.PpfId, token));
        }

        #region Lookups 

        /// <summary>
        /// All the lookup loaders below follow one pattern. Clearing the field first means a
        /// cancelled or failed call leaves null rather than a stale list. RemoveIsBusy runs in
        /// finally, so every AddIsBusy is matched even when the call throws.
        /// </summary>
        private async Task SetFuelTypesAsync(CancellationToken token)
        {
            _fuelTypes = null;
            AddIsBusy();
            try
            {
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.PosFuelAttribute
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetWasteTypesAsync(CancellationToken token)
        {
            _wasteTypes = null;
            AddIsBusy();
            try
            {
                _wasteTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.PosWasteAttribute
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetFreshWaterTypesAsync(CancellationToken token)
        {
            _freshWaterTypes = null;
            AddIsBusy();
            try
            {
                _freshWaterTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.PosFreshWaterAttribute
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetLubeOilTypesAsync(CancellationToken token)
        {
            _lubeOilTypes = null;
            AddIsBusy();
            try
            {
                _lubeOilTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.PosLubeOilAttribute
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetBallastTypesAsync(CancellationToken token)
        {
            _ballastTypes = null;
            AddIsBusy();
            try
            {
               _ballastTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.PosBallastAttribute
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// These attributes are later appended to the fresh water, waste and lube oil breakdown
        /// lists by UpdateRobLookupsInSubViews.
        /// </summary>
        private async Task SetConsumptionCategoryAttributesAsync(CancellationToken token)
        {
            _consumptionCategoryAttributes = null;
            AddIsBusy();
            try
            {
               _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                   PosAttributeLookupCode.ConsumptionCategoryAttribute
               }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Unlike the lube oil and ballast loaders, this one inserts the capacity-validation entry
        /// after loading.
        /// </summary>
        private async Task SetFreshWaterRobBreakDownsAsync(CancellationToken token)
        {
            _freshWaterRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _freshWaterRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.FreshWaterRobBreakDowns
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after the busy mark is released, and only if the fetch did not throw anything
            // other than a cancellation.
            AddTankCapacityLookup(_freshWaterRobBreakDowns);
        }

        private async Task SetLubeOilRobBreakDownsAsync(CancellationToken token)
        {
            _lubeOilRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _lubeOilRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.LubeOilRobBreakDowns
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetWasteRobBreakDownsAsync(CancellationToken token)
        {
            _wasteRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _wasteRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.WasteRobBreakDowns
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // Same as for fresh water: the capacity-validation entry becomes the first item of the
            // waste breakdown list.
            AddTankCapacityLookup(_wasteRobBreakDowns);
        }

        private async Task SetBallastBreakDownsAsync(CancellationToken token)
        {
            _ballastBreakDowns = null;
            AddIsBusy();
            try
            {
                _ballastBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>(){
                    PosAttributeLookupCode.BallastBreakDowns
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        /// <summary>
        /// Only delegates to SetROBMismatchNote.
        /// </summary>
        private void CheckRobMismatch()
        {
            SetROBMismatchNote();
        }

        /// <summary>
        /// Puts the capacity-validation lookup at index 0 of the given list, ahead of all fetched
        /// entries. For example, [A, B] becomes [CapacityValidation, A, B]. A null argument is
        /// replaced by a new local list, so the entry is added only to that list and the caller's
        /// field is not updated.
        /// </summary>
        private void AddTankCapacityLookup(List<Lookup> source)
        {
            if (source == null)
            {
                source = new List<Lookup>();
            }
            // The identifier and description both come from the CapacityValidation enum member, so
            // the entry matches that attribute's key.
            Lookup tankCapacityValidation = new Lookup()
            {
                Identifier = ConsumptionCategoryAttribute.CapacityValidation.GetKeyValue(),
                Description = ConsumptionCategoryAttribute.CapacityValidation.GetDescription()
            };
            source.Insert(0, tankCapacityValidation);
        }

        /// <summary>
        /// Loads the bunker events for the current port and vessel, then fills in RobTypeId where
        /// it is blank.
        /// </summary>
        private async Task GetBunkerEventsDetailByPosIdAsync(CancellationToken token)
        {
            BunkerEventDetailRequest request = new BunkerEventDetailRequest()
            {
                PosId = _parameter.PosId,
                VesselId = _parameter.VesselId
            };
            AddIsBusy();
            try
            {
                // The request is sent only when both PosId and VesselId are non-blank. Otherwise
                // _bunkerEventsList keeps whatever value it already had.
                if (request != null && !string.IsNullOrWhiteSpace(request.PosId) && !string.IsNullOrWhiteSpace(request.VesselId))
                {
                    _bunkerEventsList = await VMService.DataService.VesselServiceCoreAPI.GetBunkerEventsDetailByPosId(request, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Only events that have a grade specification but no RobTypeId are changed. Events
            // that already have a type are never overwritten.
            if (_bunkerEventsList != null && _bunkerEventsList.Any(x => !string.IsNullOrWhiteSpace(x.GrdSpecification) && string.IsNullOrWhiteSpace(x.RobTypeId)))
            {
                // ToList gives a List so ForEach can be used. The events are changed in place, so
                // the updates show up in _bunkerEventsList.
                _bunkerEventsList.Where(x => !string.IsNullOrWhiteSpace(x.GrdSpecification) && string.IsNullOrWhiteSpace(x.RobTypeId)).ToList()
                .ForEach(x =>
                {
                    // Mdo maps to the Mdo fuel type only when the high-sulphur flag is explicitly
                    // true. An Mdo event whose flag is false or null matches no branch and keeps a
                    // blank RobTypeId.
                    if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.Mdo.GetKeyValue() && x.IsHighSulphurOilGradeType.HasValue && x.IsHighSulphurOilGradeType.Value)
                    {
                        x.RobTypeId = FuelType.Mdo.GetKeyValue();
                    }
                    else if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.ULSMDO.GetKeyValue() && x.IsHighSulphurOilGradeType.HasValue && !x.IsHighSulphurOilGradeType.Value)
                    {
                        x.RobTypeId = FuelType.Ls_Mdo.GetKeyValue();
                    }
                    else if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.LowSulphurMDO.GetKeyValue())
                    {
                        x.RobTypeId = FuelType.Mdo.GetKeyValue();
                    }
                    else if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.Mgo.GetKeyValue())
                    {
                        x.RobTypeId = FuelType.Mgo.GetKeyValue();
                    }
                    else if (x.GrdSpecification == OillGradeTypeSpecificationForVoyage.LSFO0050.GetKeyValue())
                    {
                        x.RobTypeId = FuelType.LsMgo.GetKeyValue();
                    }
                });
            }
        }

        /// <summary>
        /// The header view model is created on the first call and reused after that. Each call sets
        /// the vessel id before refreshing.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            // RemoveIsBusy is called only after RefreshDetail completes, since there is no
            // try/finally around the await.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
    }
}
