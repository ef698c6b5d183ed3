/*
 * Loads bunkering and debunkering records from the vessel service and adds their per-tank
 * quantities to the fuel ROB grid of the port noon report. GetBunkeringOrDebunkeringDetailsAsync
 * fills BunkerInfo from one record, and GetBunkeringOrDebunkeringAllDetailsAsync sorts each
 * fetched record into BunkeringEvents or DebunkeringEvents by its activity type.
 * SetBunkeringDetailsForPortNoon reads only that state, so the fetches must finish before it runs.
 * It writes through FuelConsumptions into tank cells, and ConvertToDecimal parses the cells'
 * current values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;


namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Applies bunker quantities to the ROB row of FuelConsumptions, matched by TankId. A
        /// single BunkerInfo takes precedence: bunkering adds its quantity to each matched tank
        /// and debunkering subtracts it from the tank's current value. Only when BunkerInfo
        /// is absent or matches neither type are the event lists applied cumulatively. Tanks with
        /// no matching ROB column are skipped.
        /// </summary>
        private void SetBunkeringDetailsForPortNoon()
        {
            // If BunkerInfo has the right type but an empty or null BunkeringFuelDetail, this
            // branch and the debunkering one both fail, so control reaches the event-list branch
            // as well.
            if (BunkerInfo != null && !string.IsNullOrWhiteSpace(BunkerInfo.PlkIdBunkerActivtyType) && BunkerInfo.PlkIdBunkerActivtyType == GetKeyValue<BunkeringType>(BunkeringType.BUNKERING) && BunkerInfo.Entity != null && BunkerInfo.Entity.BunkeringFuelDetail != null && BunkerInfo.Entity.BunkeringFuelDetail.Any())
            {
                foreach (var item in BunkerInfo.Entity.BunkeringFuelDetail)
                {
                    // This check looks at every ROB row, but the lookup below takes only the first
                    // ROB row. A tank found only in a later ROB row passes here and is then
                    // skipped by the inner check.
                    if (!string.IsNullOrWhiteSpace(item.TankId) && FuelConsumptions.Any(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB) && x.Columns != null && x.Columns.Any(y => y.TankId == item.TankId)))
                    {
                        FuelROBEditableItem consumption = FuelConsumptions.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB));
                        if (consumption != null && consumption.Columns != null && consumption.Columns.Any(y => y.TankId == item.TankId))
                        {
                            FuelRobAdditionalColumn tank = consumption.Columns.FirstOrDefault(y => y.TankId == item.TankId);

                            // A null cell counts as 0, and a null quantity adds 0. A cell that
                            // does not parse makes ConvertToDecimal return null, and null plus a
                            // decimal stays null, so the cell becomes null. Example: cell "120.5"
                            // and quantity 30.456 (rounded to 30.46) give 150.96.
                            if (tank != null && item != null)
                                tank.CellValue = (tank.CellValue == null ? 0 : ConvertToDecimal(tank.CellValue)) + Math.Round(item.BunkeredQuantity ?? 0, 2);
                        }
                    }
                }
            }
            else if (BunkerInfo != null && !string.IsNullOrWhiteSpace(BunkerInfo.PlkIdBunkerActivtyType) && BunkerInfo.PlkIdBunkerActivtyType == GetKeyValue<BunkeringType>(BunkeringType.DEBUNKERING) && BunkerInfo.Entity != null && BunkerInfo.Entity.BunkeringFuelDetail != null && BunkerInfo.Entity.BunkeringFuelDetail.Any())
            {
                foreach (var item in BunkerInfo.Entity.BunkeringFuelDetail)
                {
                    if (!string.IsNullOrWhiteSpace(item.TankId) && FuelConsumptions.Any(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB) && x.Columns != null && x.Columns.Any(y => y.TankId == item.TankId)))
                    {
                        FuelROBEditableItem consumption = FuelConsumptions.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB));
                        if (consumption != null && consumption.Columns != null && consumption.Columns.Any(y => y.TankId == item.TankId))
                        {
                            FuelRobAdditionalColumn tank = consumption.Columns.FirstOrDefault(y => y.TankId == item.TankId);

                            if (tank != null && item != null)
                            {
                                // Math.Round on a decimal uses banker's rounding by default, so
                                // 10.005 becomes 10.00 and 10.015 becomes 10.02.
                                var rob = Math.Round(item.BunkeredQuantity ?? 0, 2) as decimal?;
                                // Debunkering subtracts the unloaded quantity from the tank's
                                // current value, with the same null rules as the event lists.
                                var tnk = tank.CellValue == null ? 0 : ConvertToDecimal(tank.CellValue);
                                // No lower bound is applied. Unloading 60 from a cell holding "50"
                                // stores -10.
                                tank.CellValue = tnk - rob;
                            }
                        }
                    }
                }
            }
            else if (BunkeringEvents != null || DebunkeringEvents != null)
            {
                if (BunkeringEvents != null && BunkeringEvents.Any())
                {
                    // Null events, entities or detail lists are filtered out, so one incomplete
                    // record does not stop the others being applied.
                    foreach (var Event in BunkeringEvents.Where(x => x != null && x.Entity != null && x.Entity.BunkeringFuelDetail != null))
                    {
                        foreach (var item in Event.Entity.BunkeringFuelDetail)
                        {
                            if (!string.IsNullOrWhiteSpace(item.TankId) && FuelConsumptions.Any(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB) && x.Columns != null && x.Columns.Any(y => y.TankId == item.TankId)))
                            {
                                FuelROBEditableItem consumption = FuelConsumptions.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB));
                                if (consumption != null && consumption.Columns != null && consumption.Columns.Any(y => y.TankId == item.TankId))
                                {
                                    FuelRobAdditionalColumn tank = consumption.Columns.FirstOrDefault(y => y.TankId == item.TankId);

                                    if (tank != null && item != null)
                                    {
                                        // This is rounded the same way as the single-record
                                        // branch, so both paths give the same cell result for the
                                        // same quantity.
                                        var rob = Math.Round(item.BunkeredQuantity ?? 0, 2) as decimal?;
                                        var tnk = tank.CellValue == null ? 0 : ConvertToDecimal(tank.CellValue);

                                        tank.CellValue = tnk + rob;
                                    }
                                }
                            }
                        }
                    }
                }

                if (DebunkeringEvents != null && DebunkeringEvents.Any())
                {
                    // The same tank matching is used as for bunkering events, but the quantity is
                    // subtracted.
                    foreach (var Event in DebunkeringEvents.Where(x => x != null && x.Entity != null && x.Entity.BunkeringFuelDetail != null))
                    {
                        foreach (var item in Event.Entity.BunkeringFuelDetail)
                        {
                            if (!string.IsNullOrWhiteSpace(item.TankId) && FuelConsumptions.Any(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB) && x.Columns != null && x.Columns.Any(y => y.TankId == item.TankId)))
                            {
                                FuelROBEditableItem consumption = FuelConsumptions.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.ROB));
                                if (consumption != null && consumption.Columns != null && consumption.Columns.Any(y => y.TankId == item.TankId))
                                {
                                    FuelRobAdditionalColumn tank = consumption.Columns.FirstOrDefault(y => y.TankId == item.TankId);

                                    if (tank != null && item != null)
                                    {
                                        var col = Math.Round(item.BunkeredQuantity ?? 0, 2) as decimal?;
                                        var tnk = tank.CellValue == null ? 0 : ConvertToDecimal(tank.CellValue);

                                        tank.CellValue = tnk - col;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Returns null rather than 0 when parsing fails, so callers carry null through their
        /// arithmetic instead of treating bad text as zero. The value is parsed from ToString()
        /// with surrounding whitespace trimmed. TryParse without a culture uses the current
        /// culture, so separators such as "1,5" depend on it.
        /// </summary>
        private decimal? ConvertToDecimal(object value)
        {
            decimal bttdb = 0;
            if (value != null && decimal.TryParse(value.ToString().Trim(), out bttdb))
            {
                return bttdb;
            }
            return null;
        }

        private async Task GetBunkeringOrDebunkeringDetailsAsync()
        {
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy counter is
            // released on success, on cancellation or when an exception propagates.
            AddIsBusy();
            // Any earlier request on the shared token is cancelled before a new token is created
            // for this call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            BunkerDetail result = null;
            try
            {
                // Only the first id in _bunkeringOrDebunkeringIds is fetched, and any further ids
                // are ignored here.
                result = await VMService.DataService.VesselServiceCoreAPI.GetBunkerDetailById(_bunkeringOrDebunkeringIds.FirstOrDefault(), token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled or empty fetch leaves result null, so BunkerInfo keeps its previous
            // value.
            if (result != null)
            {
                BunkerInfo = new BunkerDetailViewModel(result, NavigationContext);
            }
        }

        /// <summary>
        /// Unlike the single-record fetch, this method takes its token from the caller and does no
        /// busy tracking. A blank id skips the service call entirely.
        /// </summary>
        private async Task GetBunkeringOrDebunkeringAllDetailsAsync(String id, CancellationToken token)
        {
            BunkerDetail result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(id))
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetBunkerDetailById(id, token);
                }
            }
            catch (OperationCanceledException) { }

            // Records with a blank or unrecognised activity type are dropped without being added
            // to either list.
            if (result != null && !string.IsNullOrWhiteSpace(result.PlkIdBunkerActivtyType))
            {
                if (result.PlkIdBunkerActivtyType == GetKeyValue<BunkeringType>(BunkeringType.BUNKERING))
                {
                    // The lists are created on first use. Fetching the same id twice appends it
                    // twice, so its quantity is applied twice in SetBunkeringDetailsForPortNoon.
                    if (BunkeringEvents == null)
                    {
                        BunkeringEvents = new List<BunkerDetailViewModel>();
                    }
                    var item = new BunkerDetailViewModel(result, NavigationContext);
                    BunkeringEvents.Add(item);
                }
                else if (result.PlkIdBunkerActivtyType == GetKeyValue<BunkeringType>(BunkeringType.DEBUNKERING))
                {
                    if (DebunkeringEvents == null)
                    {
                        DebunkeringEvents = new List<BunkerDetailViewModel>();
                    }
                    var item = new BunkerDetailViewModel(result, NavigationContext);
                    DebunkeringEvents.Add(item);
                }
            }
        }
    }
}
