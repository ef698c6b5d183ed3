/*
 * Specializes the fuel ROB grid for maneuvering events so that the MDO/MGO total-consumption
 * column is derived and not typed in. When a numeric cell changes, OnValuesChanged sums the row's
 * consumption-quantity cells into that row's TotalMdoMgoConsumption cell. When rows are saved,
 * AddTotalRobAndTotalConsumption adds the per-tank TotalFuelConsumption values into one
 * fuel-type-level total row. It then drops or flags the tank-level total rows. CheckForIsVisible
 * hides both total categories from the grid, and CheckForReadOnly locks the MDO/MGO total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class ManeuveringFuelROBEditableCollection : FuelROBEditableCollection
    {
        public ManeuveringFuelROBEditableCollection(INavigationContext context, string psfId, string vesselId,
            List<PortEventAttributeDetail> tankList,
            List<PortEventAttributeMappingDetail> consumptionList) : base(context, psfId, vesselId, tankList,
                consumptionList, true, false, false) { }

        /// <summary>
        /// A category is read-only when it is the MDO/MGO total, when it is flagged IsReadOnly
        /// itself, or when the base rule says so; a null category yields false.
        /// </summary>
        protected override bool CheckForReadOnly(PortEventAttributeMappingDetail category)
        {
            return category is not null && (category.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption) || category.IsReadOnly || base.CheckForReadOnly(category));
        }

        /// <summary>
        /// Handles one fuel-type group of tanks at a time, taking the fuel type id and name from
        /// the group's first item, so all items are expected to share them. A null or empty group,
        /// or a null save list, returns with no change.
        /// </summary>
        protected override void AddTotalRobAndTotalConsumption(List<PortEventAttributeDetail> consumptionListToSave,
            IGrouping<string, PortEventAttributeDetail>? fuelType, string? totalConsumptionId = null)
        {
            if (fuelType is not { } || !fuelType.Any() || consumptionListToSave is null)
            {
                return;
            }

            var enumerable = fuelType.Select(t => t);
            decimal currentRobTotal = 0;
            decimal consumptionTotal = 0;
            decimal previousRobConsumptionTotal = 0;
            string? fuelTypeId = fuelType.FirstOrDefault()?.RobTypeId;
            string? fuelTypeName = fuelType.FirstOrDefault()?.FuelTypeName;

            // Each pass re-filters the save list to this fuel type and adds this tank's values, so
            // a tank id listed twice in the group has its rows added twice. Example: tank A with
            // TotalFuelConsumption 3.5 and tank B with 2.0 give consumptionTotal 5.5.
            foreach (var tank in enumerable)
            {
                IncrementTotalValues(consumptionListToSave.Where(x => x.RobTypeId == fuelTypeId).ToList(),
                    ref currentRobTotal, ref consumptionTotal, ref previousRobConsumptionTotal, tank);
            }

            // Builds the fuel-type-level MDO/MGO total cell and gives it the summed consumption.
            // The cell joins the save list only when no row for this fuel type with a null TankId
            // already holds that category, so this method never adds a second such row.
            var total = GetAttributeData(GetConsumptionCellData(EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption)),
                EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption), fuelTypeId, fuelTypeName);
            if (total is not null)
            {
                total.Value = consumptionTotal;
                if (!consumptionListToSave.Any(c =>
                        c.RobTypeId == fuelTypeId && c.TankId is null && IsConsumption(c.AttributeId,
                            ConsumptionCategoryAttribute.TotalMdoMgoConsumption)))
                {
                    consumptionListToSave.Add(total);
                }
            }

            // remove tank summary columns
            if (consumptionListToSave is not null &&
                consumptionListToSave.Any(x => x.TankId is not null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption)))
            {
                // Tank-level total rows that have no PpeId are removed from the list outright,
                // while rows that have one stay in the list and are flagged IsDeleted.
                consumptionListToSave.RemoveAll(x => string.IsNullOrWhiteSpace(x.PpeId) && x.TankId is not null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption));
                consumptionListToSave.Where(x => !string.IsNullOrWhiteSpace(x.PpeId) && x.TankId is not null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption)).ForEach(y => { y.IsDeleted = true; });
            }

            // remove tank summary columns
            if (consumptionListToSave is not null &&
                consumptionListToSave.Any(x => x.TankId is not null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalLsfoConsumption)))
            {
                // Tank-level LSFO total rows get the same treatment, but unlike MDO/MGO, no
                // fuel-type-level LSFO total is built here.
                consumptionListToSave.RemoveAll(x => string.IsNullOrWhiteSpace(x.PpeId) && x.TankId is not null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalLsfoConsumption));
                consumptionListToSave.Where(x => !string.IsNullOrWhiteSpace(x.PpeId) && x.TankId is not null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalLsfoConsumption)).ForEach(y => { y.IsDeleted = true; });
            }
        }

        /// <summary>
        /// Hides both the LSFO and the MDO/MGO total categories from the grid, and a null category
        /// is also treated as hidden.
        /// </summary>
        protected override bool CheckForIsVisible(PortEventAttributeMappingDetail category)
        {
            return category is not null && category.PlkIdAttribute != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalLsfoConsumption)
                                        && category.PlkIdAttribute != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption);
        }

        /// <summary>
        /// The property pattern rejects null as well as non-numeric cells, so the inner null check
        /// below always passes.
        /// </summary>
        protected override void OnValuesChanged(FuelRobAdditionalColumn cell)
        {
            if (cell is not { IsNumeric: true })
            {
                return;
            }
            if (cell is not null)
            {
                if (!string.IsNullOrWhiteSpace(cell.Identifier))
                {
                    // Sums the consumption-quantity cells in the edited cell's row and writes the
                    // sum into that row's MDO/MGO total cell, so quantities 1.5 and 2 make the
                    // total 3.5. A null addend makes the float? sum null, and the total cell is
                    // then cleared.
                    var tankConsumptionValues = GetTankConsumptionValues(cell.Identifier, cell.ConsumptionId);
                    float? consumptionQty = 0;
                    if (tankConsumptionValues is not null && tankConsumptionValues.Any(c => IsConsumptionQuantity(c.ConsumptionId)))
                    {
                        tankConsumptionValues.Where(c => IsConsumptionQuantity(c.ConsumptionId)).ToList().ForEach(c =>
                        {
                            consumptionQty = consumptionQty + GetFloatValue(c.CellValue);
                        });
                    }

                    if (tankConsumptionValues is not null &&
                        tankConsumptionValues.Any(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption)))
                    {
                        tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalMdoMgoConsumption)).CellValue =
                            consumptionQty is null ? null : Convert.ToDouble(consumptionQty.Value);
                    }
                    // The row's cells and the new sum go to UpdateConsumptionValues even when the
                    // row has no MDO/MGO total cell.
                    UpdateConsumptionValues(tankConsumptionValues, consumptionQty);
                }
                // Command state and external listeners are notified after every numeric change,
                // including a change with a blank Identifier that skipped the recalculation.
                RaiseCommandChanges();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Adds this tank's valued rows to the running totals: RobInTanks rows go into the ROB
        /// total and TotalFuelConsumption rows go into the consumption total. Rows of other
        /// categories, and rows without a value, are ignored.
        /// </summary>
        private void IncrementTotalValues(List<PortEventAttributeDetail> consumptionListToSave,
            ref decimal fuelTypeTotalRobValue,
            ref decimal fuelTypeTotalConsumptionValue,
            ref decimal fuelTypePreviousRobConsumptionValue,
            PortEventAttributeDetail? tank)
        {
            if (tank is null || consumptionListToSave is null || !consumptionListToSave.Any(r => r.TankId == tank.TankId && r.Value.HasValue))
            {
                return;
            }
            foreach (var row in consumptionListToSave.Where(r => r.TankId == tank.TankId && r.Value.HasValue))
            {
                if (IsConsumption(row.AttributeId, ConsumptionCategoryAttribute.RobInTanks))
                {
                    fuelTypeTotalRobValue += row.Value!.Value;
                }
                if (IsConsumption(row.AttributeId, ConsumptionCategoryAttribute.TotalFuelConsumption))
                {
                    fuelTypeTotalConsumptionValue += row.Value!.Value;
                }
            }
        }
    }
}
