/*
 * Loads port-stay fuel consumption data for a port noon report and fills the consumption grid's
 * cells from it. GetPortCallFuelCosumptionDetails builds a request from _vesselId, _posId and
 * _psfId, then stores the returned category list in _consumptionList and the tank rows in
 * _tankList, adding a cargo boil-off row when one is needed. SetCellData merges ROB breakdown
 * values from _portRobDetailSummary and PortEventDetails.Entity into the cell list and passes it
 * to _fuelConsumptions. It reads _tankList to fill in missing tank and grade ids, so its output
 * depends on whether the fetch has already run. IsROBDirty reports whether any grid cell has been
 * edited.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The busy counter is raised here and lowered in the finally block, so it is balanced even
        /// when the call throws. A cancellation is swallowed and leaves response null, so every
        /// field keeps its previous value; any other exception propagates after RemoveIsBusy has
        /// run.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            AddIsBusy();

            PortCallFuelCosumptionResponse response = null;
            PortCallFuelCosumptionRequest request = GetFuelConsumptionRequest();
            try
            {
                // A null request means the vessel or port id is blank; no service call is made and
                // nothing below changes.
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
                _consumptionList = response.ConsumptionCategoryList;
                // If any tank row carries the Column1 attribute key, only those rows are kept;
                // otherwise the list is taken unfiltered. For example, three rows with two marked
                // Column1 leave _tankList with those two.
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.Column1)))
                {
                    _tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.Column1)).ToList();
                }
                else
                {
                    _tankList = response.TankList;
                }             
                // Guarantees a non-null list for the Add below and for the tank lookups in
                // SetCellData.
                if (_tankList == null)
                {
                    _tankList = new List<PortEventAttributeDetail>();
                }

                // A boil-off row is wanted when _enableCargoBoilOffForConsumption is set or the
                // current event records a positive cargo boil-off value. The final check skips the
                // add when a boil-off row already exists, so the list never gets a second one.
                if ((_enableCargoBoilOffForConsumption || ( response.CurrentEventAttributeDetails != null &&
                                                    response.CurrentEventAttributeDetails.Any(x => x.RobTypeId == EnumsHelper
                                                    .GetKeyValue(FuelType.CargoBoilOff) && x.Value.HasValue && x.Value.Value > 0))) &&
                                                   !_tankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoBoilOff)))
                {
                    // Only PsfId, RobTypeId and FuelTypeName are set, so this row has no TankId,
                    // GrdId or AttributeId.
                    _tankList.Add(new PortEventAttributeDetail()
                    {
                        PsfId = _psfId,
                        RobTypeId = EnumsHelper.GetKeyValue(FuelType.CargoBoilOff),
                        FuelTypeName = EnumsHelper.GetDescription(FuelType.CargoBoilOff)
                    });
                }
            }
        }

        /// <summary>
        /// Compares the row's attribute id with the string key EnumsHelper gives for the enum
        /// value, using ordinal string equality.
        /// </summary>
        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(attribute);
        }

        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            // Both ids are required; _psfId may be blank and is passed through as it is.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId))
            {
                return new PortCallFuelCosumptionRequest()
                {
                    VesselId = _vesselId,
                    ConsumptionEvents = new List<string>
                     {
                         EnumsHelper.GetKeyValue(FuelConsumptionEvent.PORTSTAY),
                     },
                    PosId = _posId,
                    PsfId = _psfId
                };
            }
            return null;
        }

        /// <summary>
        /// Nothing reaches the grid when _fuelConsumptions is null. A null cellData is treated as
        /// an empty list, and the list is changed in place before it is handed to the grid.
        /// </summary>
        private void SetCellData(List<PortEventAttributeDetail> cellData)
        {
            if (cellData == null)
            {
                cellData = new List<PortEventAttributeDetail>();
            }
            if (_fuelConsumptions != null)
            {
                List<PortEventAttributeDetail> AttrValues = null;
                // Summary values are applied only when there is no psf id or the psf is an
                // incomplete event, and the summary holds at least one Column1 entry.
                if ((string.IsNullOrWhiteSpace(_psfId) || (PortEventDetails != null && PortEventDetails.PsfIsInCompleteEvent == true)) && _portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column1)))
                {
                    AttrValues = _portRobDetailSummary.FuelRobBreakDown.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column1)).ToList();
                    if (AttrValues != null && AttrValues.Any())
                    {
                        AttrValues.ForEach(x => 
                        {
                            // For each summary Column1 entry, the Column2 and Column1 cells
                            // matched by TankId and RobTypeId are found, or created and added when
                            // missing.
                            var unitValue1 = cellData.FirstOrDefault(c => c.TankId == x.TankId && 
                            c.RobTypeId == x.RobTypeId && 
                            c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column2));
                            if (unitValue1 == null)
                            {
                                unitValue1 = new PortEventAttributeDetail()
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column2),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.Column2),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(unitValue1);
                            }
                            var unitValue2 = cellData.FirstOrDefault(c => c.TankId == x.TankId && 
                                c.RobTypeId == x.RobTypeId && 
                                c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column1));
                            if (unitValue2 == null)
                            {
                                unitValue2 = new PortEventAttributeDetail()
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column1),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.Column1),
                                    TankId = x.TankId,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId
                                };
                                cellData.Add(unitValue2);
                            }
                            // Column2 takes the summary value unchanged. Column1 takes it minus
                            // the Column8 cell for the same tank and fuel, or minus zero when
                            // there is none. Example: summary 50 with a Column8 cell of 12 gives
                            // Column2 = 50 and Column1 = 38; with no Column8 cell both are 50.
                            unitValue1.Value = x.Value;
                            var unitValue3 = cellData.FirstOrDefault(c => c.TankId == x.TankId &&
                                c.RobTypeId == x.RobTypeId &&
                                c.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column8));
                            unitValue2.Value = x.Value - (unitValue3?.Value ?? 0);
                        });
                    }
                }
                // Second pass, over the breakdown saved on the event entity; it runs whether or
                // not the summary pass above applied.
                if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
                {
                    // Only when the entity has no Column1 entries at all, each Column13 entry with
                    // a positive value is appended as a new Column1 cell. No existing cell is
                    // looked up first.
                    if (!PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column1))))
                    {
                        if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column13)) && x.Value > 0))
                        {
                            PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column13)) && x.Value > 0).ToList().ForEach(x =>
                            {
                                if (cellData == null)
                                {
                                    cellData = new List<PortEventAttributeDetail>();
                                }
                                // The display name comes from the first _fuelTypes entry whose
                                // Identifier matches; it is null when there is no match or no
                                // list.
                                var fuelType = _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;
                                // TankId is the entry's own id when that is non-blank, otherwise
                                // the first _tankList row with the same RobTypeId, otherwise null.
                                // GrdId follows the same choice, so the entry's own GrdId is kept
                                // only when its TankId is set.
                                cellData.Add(new PortEventAttributeDetail()
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelTypeName = fuelType?.Description,
                                    Value = x.Value,
                                    TankId = !string.IsNullOrWhiteSpace(x.TankId) ? x.TankId : (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId)) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).TankId : null,
                                    GrdId = !string.IsNullOrWhiteSpace(x.TankId) ? x.GrdId : (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId)) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).GrdId : null,
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column1),
                                    IsDeleted = x.IsDeleted
                                });
                            });
                        }
                    }
                    // Same rule for Column8: when the entity has no Column8 entries, each Column10
                    // entry with a positive value becomes a new Column8 cell, with tank and grade
                    // resolved the same way.
                    if (!PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column8))))
                    {
                        if (PortEventDetails.Entity.FuelRobBreakDown.Any(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column10)) && x.Value > 0))
                        {
                            PortEventDetails.Entity.FuelRobBreakDown.Where(x => string.Equals(x.AttributeId, EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column10)) && x.Value > 0).ToList().ForEach(x =>
                            {
                                if (cellData == null)
                                {
                                    cellData = new List<PortEventAttributeDetail>();
                                }
                                var fuelType = _fuelTypes != null ? _fuelTypes.FirstOrDefault(f => string.Equals(f.Identifier, x.RobTypeId)) : null;

                                cellData.Add(new PortEventAttributeDetail()
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelTypeName = fuelType?.Description,
                                    Value = x.Value,
                                    TankId = !string.IsNullOrWhiteSpace(x.TankId) ? x.TankId : (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId)) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).TankId : null,
                                    GrdId = !string.IsNullOrWhiteSpace(x.TankId) ? x.GrdId : (_tankList != null && _tankList.Any(t => t.RobTypeId == x.RobTypeId)) ? _tankList.FirstOrDefault(t => t.RobTypeId == x.RobTypeId).GrdId : null,
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Column8),
                                    IsDeleted = x.IsDeleted
                                });
                            });
                        }
                    }
                }
                // The grid receives the merged list, including cells added by either pass.
                _fuelConsumptions.SetCellData(cellData);
            }
        }

        /// <summary>
        /// Returns false when there is no grid; otherwise returns true as soon as any one cell
        /// reports itself dirty.
        /// </summary>
        public bool IsROBDirty()
        {
            return _fuelConsumptions != null && _fuelConsumptions.Any(c => c.IsCellDirty());
        }

    }
}
