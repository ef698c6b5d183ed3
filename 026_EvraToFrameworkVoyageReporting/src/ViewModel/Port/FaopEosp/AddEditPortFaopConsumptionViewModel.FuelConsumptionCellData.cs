/*
 * Loads a vessel's boil-off setting and the port call's consumption categories and tank list, then
 * builds the per-tank fuel consumption cells for the port FAOP/EOSP consumption grid. The two
 * async loaders fill shared fields (`_enableCargoBoilOffForConsumption`, `_consumptionList`,
 * `_tankList`), and `SetCellData` later reads `_tankList` as its fallback for tank and GrdId.
 * Because the LNG placeholder row in `_tankList` depends on `_enableCargoBoilOffForConsumption`,
 * that flag only has an effect if the vessel configuration was loaded before the consumption
 * details. `SetCellData` also reads `_portRobDetailSummary`, `PortEventDetails`, `_fuelTypes` and
 * `_parameter`, and hands the finished rows to `_fuelConsumptions`.
 */
using System.Linq;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Collections.Generic;
using Telerik.Windows.Controls.RadWindowConfirmBox;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.Module.View;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Builds the grid rows from the incoming list and hands them to `_fuelConsumptions`. When
        /// `_fuelConsumptions` is null, nothing is built or passed on.
        /// </summary>
        private void SetCellData(List<PortEventAttributeDetail> cellData)
        {
            // A null input becomes an empty list, so the later steps can add rows to it.
            if (cellData == null)
            {
                cellData = new List<PortEventAttributeDetail>();
            }
            if (_fuelConsumptions != null)
            {
                List<PortEventAttributeDetail> transferConsumptions = null;
                // Derived rows come from the ROB summary only when there is no PsfId or the event
                // is incomplete, and only when the summary holds CargoConsumption entries.
                if ((string.IsNullOrWhiteSpace(_parameter.PsfId) || PortEventDetails?.PsfIsInCompleteEvent == true) && _portRobDetailSummary?.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoConsumption)))
                {
                    transferConsumptions = _portRobDetailSummary.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoConsumption)).ToList();
                    if (transferConsumptions != null && transferConsumptions.Any())
                    {
                        // Each summary cargo-consumption entry needs a WetLoadGross row and a
                        // CargoConsumption row for the same tank and fuel type. Rows match on
                        // TankId, RobTypeId and AttributeId, so an existing row is reused and not
                        // duplicated. A missing row is created with the entry's tank, GrdId and
                        // fuel type.
                        transferConsumptions.ForEach(x =>
                        {
                            //wetload gross
                            PortEventAttributeDetail grossWetLoad = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.WetLoadGross));
                            if (grossWetLoad == null)
                            {
                                grossWetLoad = new PortEventAttributeDetail()
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.WetLoadGross),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.WetLoadGross),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(grossWetLoad);
                            }

                            //cargo consumption
                            PortEventAttributeDetail cargoConsumption = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoConsumption));
                            if (cargoConsumption == null)
                            {
                                cargoConsumption = new PortEventAttributeDetail()
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoConsumption),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.CargoConsumption),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(cargoConsumption);
                            }
                            // WetLoadGross takes the summary value, and CargoConsumption takes
                            // that value minus any Heating row for the same tank and fuel type,
                            // with a missing Heating row counting as 0. For example, a summary
                            // value of 120 with heating 20 gives a WetLoadGross of 120 and a
                            // CargoConsumption of 100.
                            grossWetLoad.Value = x.Value;

                            PortEventAttributeDetail heating = cellData.FirstOrDefault(c => c.TankId == x.TankId && c.RobTypeId == x.RobTypeId && c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Heating));

                            // `savenetconsumtion` is the same object as `cargoConsumption`, so
                            // setting its value updates the row already in `cellData`.
                            PortEventAttributeDetail savenetconsumtion = cargoConsumption;

                            savenetconsumtion.Value = x.Value - (heating?.Value ?? 0);
                        });
                    }
                }

                // Second pass over the saved event's own breakdown. Older categories are turned
                // into current ones, and only when the current category is absent.
                if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
                {
                    //consumption
                    if (!PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoConsumption))))
                    {
                        if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.NetLoad)) && x.Value > 0))
                        {
                            PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.NetLoad)) && x.Value > 0).ToList().ForEach(x =>
                            {
                                if (cellData == null)
                                {
                                    cellData = new List<PortEventAttributeDetail>();
                                }
                                // Finds the fuel type whose Identifier equals the entry's
                                // RobTypeId, which supplies the display name. If `_fuelTypes` is
                                // null or has no match, the name stays null.
                                var fuel = _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                                // When the entry has no TankId, both TankId and GrdId come from
                                // the first `_tankList` row with the same fuel type, so the pair
                                // always comes from one source. With no such row, both are null.
                                cellData.Add(new PortEventAttributeDetail()
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelTypeName = fuel?.Description,
                                    Value = x.Value,
                                    TankId = !string.IsNullOrWhiteSpace(x.TankId) ? x.TankId : (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).TankId : null),
                                    GrdId = !string.IsNullOrWhiteSpace(x.TankId) ? x.GrdId : (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).GrdId : null),
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CargoConsumption),
                                    IsDeleted = x.IsDeleted
                                });
                            });
                        }
                    }
                    //Heating
                    if (!PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Heating))))
                    {
                        // Same conversion for heating: positive HeatingAndExtra entries become
                        // Heating rows, but only when the saved breakdown has no Heating entry.
                        if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.HeatingAndExtra)) && x.Value > 0))
                        {
                            PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.HeatingAndExtra)) && x.Value > 0).ToList().ForEach(x =>
                            {
                                if (cellData == null)
                                {
                                    cellData = new List<PortEventAttributeDetail>();
                                }
                                var fuel = _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                                cellData.Add(new PortEventAttributeDetail()
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelTypeName = fuel?.Description,
                                    Value = x.Value,
                                    TankId = !string.IsNullOrWhiteSpace(x.TankId) ? x.TankId : (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).TankId : null),
                                    GrdId = !string.IsNullOrWhiteSpace(x.TankId) ? x.GrdId : (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).GrdId : null),
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Heating),
                                    IsDeleted = x.IsDeleted
                                });
                            });
                        }
                    }
                }
                // Passes the list, including any rows added above, to the consumption grid.
                _fuelConsumptions.SetCellData(cellData);
            }
        }

        /// <summary>
        /// Reads the vessel configuration to learn whether cargo boil-off counts as consumption.
        /// </summary>
        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            VesselConfigurationDetails response = null;
            try
            {
                // If the request is cancelled, the exception is swallowed and `response` stays
                // null, so the flag keeps its previous value.
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs in `finally`, so the busy counter raised by `AddIsBusy` is lowered even
                // when the call is cancelled or throws.
                RemoveIsBusy();
            }
            if (response != null)
            {
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }

        /// <summary>
        /// Fetches the port call's consumption categories and tank list, and narrows the tank list
        /// to the rows `SetCellData` needs.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            AddIsBusy();
            PortCallFuelCosumptionResponse response = null;
            // The request is built before the `try`. If it is null, no service call is made and no
            // field changes, though the busy counter is still raised and lowered.
            PortCallFuelCosumptionRequest request = GetFuelConsumptionRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                // Stores the categories as returned, which may be null.
                _consumptionList = response.ConsumptionCategoryList;

                // If any tank row belongs to CargoConsumption, only those rows are kept. Otherwise
                // the full list, possibly null, is used.
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.CargoConsumption)))
                {
                    _tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.CargoConsumption)).ToList();
                }
                else
                {
                    _tankList = response.TankList;
                }
                // `_tankList` is made non-null here, so the LNG check below and the tank fallback
                // in `SetCellData` can run on it.
                if (_tankList == null)
                {
                    _tankList = new List<PortEventAttributeDetail>();
                }

                // An LNG row is added when boil-off counts as consumption or the current event has
                // an LNG value above 0, and only if no LNG row exists yet. For example, with the
                // flag false and one LNG detail of 5, the row is added once. A second load finds
                // it and skips.
                if ((_enableCargoBoilOffForConsumption || (response.CurrentEventAttributeDetails?.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.Lng) && x.Value.HasValue && x.Value.Value > 0) ?? false)) && !_tankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.Lng)))
                {
                    // The placeholder carries no TankId or GrdId, so in `SetCellData` the tank
                    // fallback for LNG gives null for both.
                    _tankList.Add(new PortEventAttributeDetail()
                    {
                        PsfId = _parameter.PsfId,
                        RobTypeId = EnumsHelper.GetKeyValue(FuelType.Lng),
                        FuelTypeName = EnumsHelper.GetDescription(FuelType.Lng)
                    });
                }
            }
        }   
    }
}
