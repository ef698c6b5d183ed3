/*
 * Specializes the fuel ROB grid for one sea passage, identified by spaId, and stamps that id on
 * every editable item and attribute record it creates or saves. The UpdateConsumptionValues
 * override starts the RENTEVIA value from the FOMetricTonne column, subtracts the consumption
 * quantity and adds back break-in consumption. It also writes the consumption quantity into the
 * vessel consumption column. UpdateBreakInConsumption rebuilds the SeaPassageBreaks row from the
 * sea passage breaks that are not deleted. ValidateTankConsumptions rejects a vessel consumption
 * row that has no positive tank value and shows an error alert. The remaining public methods reset
 * dirty flags or raise the base change notification for one column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using Convert = System.Convert;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Sea PassageFuel ROB Collection
    /// </summary>
    public class SeaPassageFuelROBEditableCollection : FuelROBEditableCollection
    {
        /// <summary>
        /// Passage id copied into every editable item and attribute record this collection builds;
        /// it is assigned only in the constructor.
        /// </summary>
        private string _spaId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="spaId"></param>
        /// <param name="tankList"></param>
        /// <param name="consumptionList"></param>
        /// <param name="canEditView"></param>
        /// <param name="isLastEvent"></param>
        /// <param name="isFutureActivityAlreadyStarted"></param>
        /// <param name="canEditEventAfterVerification"></param>
        /// <param name="vesselId"></param>
        public SeaPassageFuelROBEditableCollection(INavigationContext context, string spaId, List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList, bool canEditView, bool isLastEvent, bool isFutureActivityAlreadyStarted, bool canEditEventAfterVerification = false, string vesselId = null) : base(context, tankList, consumptionList, canEditView, isLastEvent, isFutureActivityAlreadyStarted, vesselId, canEditEventAfterVerification)
        {
            // All other arguments go straight to the base class; only the passage id is kept here.
            _spaId = spaId;
        }

        /// <summary>
        /// Create Editable item
        /// </summary>
        /// <returns></returns>
        protected override FuelROBEditableItem CreateEditableItem()
        {
            // New rows are tagged with the same passage id as the attribute records built below.
            return new FuelROBEditableItem(NavigationContext) { SpaId = _spaId };
        }

        /// <summary>
        /// Create PortEventAttributeDetail
        /// </summary>
        /// <returns></returns>
        protected override PortEventAttributeDetail CreateNewPortEventAttributeDetail(string consumptionType, string robTypeId, string fuelTypeName)
        {
            // Blank attribute record for a consumption type and fuel type, tagged with the passage
            // id; the tank, value and grade fields stay unset.
            return new PortEventAttributeDetail() { AttributeId = consumptionType, RobTypeId = robTypeId, SpaId = _spaId, FuelTypeName = fuelTypeName };
        }

        /// <summary>
        /// Get data to save
        /// </summary>
        /// <param name="consumption"></param>
        /// <param name="cell"></param>
        /// <param name="cellValue"></param>
        /// <returns></returns>
        protected override PortEventAttributeDetail GetAttributeDataToSave(FuelROBEditableItem consumption, FuelRobAdditionalColumn cell, decimal? cellValue)
        {
            // A missing row or cell yields null instead of a record.
            if (consumption != null && cell != null)
            {
                // Consumption type id and reason come from the row, while tank, fuel type and
                // grade data come from the cell, so each record describes one cell; RobTypeId
                // takes the cell's FuelTypeId and GrdId takes its FuelGradeTypeId.
                return new PortEventAttributeDetail()
                {
                    AttributeId = consumption.ConsumptionTypeId,
                    PpeId = cell.PpeId,
                    SpaId = _spaId,
                    TankId = cell.TankId,
                    TankCapacity = cell.TankCapacity,
                    TankName = cell.TankName,
                    Value = cellValue,
                    RobTypeId = cell.FuelTypeId,
                    GrdId = cell.FuelGradeTypeId,
                    Reason = consumption.Reason,
                    FuelTypeName = cell.FuelTypeName,
                    GradeName = cell.FuelGradeTypeName
                };
            }

            return null;
        }

        /// <summary>
        /// Update Consumption Values
        /// </summary>
        /// <param name="tankConsumptionValues"></param>
        /// <param name="consumptionQty"></param>
        protected override void UpdateConsumptionValues(List<FuelRobAdditionalColumn> tankConsumptionValues, float? consumptionQty)
        {
            // Nothing is recalculated unless the tank line holds an RENTEVIA column, a vessel
            // consumption column or the consumption column with the fixed "GLAS00000454" id.
            if (tankConsumptionValues == null || !tankConsumptionValues.Any(t => t.ConsumptionId == "GLAS00000454" || t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RENTEVIA) || t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.VesselConsumption)))
            {
                return;
            }

            // The RENTEVIA column receives the computed remaining-on-board value, and the consumption
            // column receives the consumption tonnes.
            var robColumn = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RENTEVIA));
            // Both the fixed id and the vessel consumption id are accepted for the consumption
            // column, and the first matching column is used.
            var consumptionColumn = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == "GLAS00000454" || t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.VesselConsumption));

            // Columns added back into the RENTEVIA value are the break-in-passage columns and any
            // column for which the base IsROBCalculationApplicable check returns true.
            var breakCons = tankConsumptionValues.Where(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BreakInPassage) || IsROBCalculationApplicable(t.ConsumptionId));
            // This column is the starting point of the RENTEVIA calculation.
            var metricTonConsumptionColumn = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FOMetricTonne));

            if (robColumn == null && consumptionColumn == null)
            {
                return;
            }

            // Worked example: a FOMetricTonne cell of 110.5 gives robValue 110.5. A missing column
            // counts as 0, and a cell that does not parse becomes null here and 0 just below.
            decimal? robValue = metricTonConsumptionColumn == null ? 0 : ConvertToDecimal(metricTonConsumptionColumn.CellValue);
            // A null quantity puts 0 into the consumption column.
            decimal? consumptionTonValue = !consumptionQty.HasValue ? 0 : ConvertToDecimal(consumptionQty);

            if (!robValue.HasValue)
            {
                robValue = 0;
            }
            if (!consumptionTonValue.HasValue)
            {
                consumptionTonValue = 0;
            }
            // The first column's FuelTypeId decides the fuel type for the whole line. Methanol
            // lines skip both this subtraction and the break-in addition below. Continuing the
            // example, a consumptionQty of 10 gives 110.5 - 10 = 100.5.
            if (consumptionQty.HasValue && robValue.HasValue && tankConsumptionValues.FirstOrDefault().FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Methanol))
            {
                robValue -= Convert.ToDecimal(consumptionQty.Value);
            }

            if (breakCons != null && breakCons.Any() && robValue.HasValue && tankConsumptionValues.FirstOrDefault().FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Methanol))
            {
                // Cells that are empty or not numeric convert to null, and Sum skips them.
                decimal? sumOfbreakConsumption = ConvertToDecimal(breakCons.Sum(r => ConvertToDecimal(r.CellValue)));
                // Continuing the example, 3 t of break-in consumption gives an RENTEVIA value of 103.5
                // t.
                robValue += sumOfbreakConsumption.HasValue ? sumOfbreakConsumption.Value : 0;
            }

            if (robColumn != null)
            {
                // Methanol lines get an empty RENTEVIA cell instead of a computed value.
                robColumn.SetCellValue(tankConsumptionValues.FirstOrDefault().FuelTypeId == EnumsHelper.GetKeyValue(FuelType.Methanol) ? (double?)null : Convert.ToDouble(robValue));
            }

            if (consumptionColumn != null)
            {
                // This value is written for every fuel type, Methanol included.
                consumptionColumn.SetCellValue(Convert.ToDouble(consumptionTonValue));
            }            
        }


        /// <summary>
        /// Check and allow userinput/read only based on categories.
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        protected override bool CheckForReadOnly(PortEventAttributeMappingDetail category)
        {
            var allowUserInput = false;

            // RENTEVIA and vessel consumption rows always return true here. Other rows take the base
            // result.
            if (category != null && (category.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RENTEVIA) || category.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.VesselConsumption)))
            {
                allowUserInput = true;
            }
            // A null category is passed to the base check unchanged.
            if (!allowUserInput && base.CheckForReadOnly(category))
            {
                allowUserInput = true;                
            }

            return allowUserInput;
        }

        /// <summary>
        /// Validate Tank Consumptions
        /// </summary>
        /// <param name="tankConsumption"></param>
        /// <returns></returns>
        protected override bool ValidateTankConsumptions(FuelROBEditableItem tankConsumption)
        {
            // Only vessel consumption rows are checked; a null row or a row of any other category
            // passes.
            if (tankConsumption == null || tankConsumption.ConsumptionTypeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.VesselConsumption))
            {
                return true;
            }

            var toConsumptions = tankConsumption.Columns;

            // A row whose Columns is null or empty passes.
            if (toConsumptions != null && toConsumptions.Any())
            {
                // First failure: no column holds a numeric value.
                if (toConsumptions.All(c => !c.HasNumericValue()))
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "Atleast one tank consumption must be filled.");
                    return false;
                }

                var tcWithNumericVal = toConsumptions.Where(c => c.HasNumericValue()).ToList();
                // Second failure: numeric values exist but none is above 0, for example when every
                // filled cell is 0 or negative.
                if (!tcWithNumericVal.Any(c => c.GetFloatValue() > 0))
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "Atleast one tank consumption must be filled.");
                    return false;
                }
            }
            // A vessel consumption row passes when a positive tank value is present.
            return true;
        }

        /// <summary>
        /// Parses the value's trimmed string form with decimal.TryParse under the current culture,
        /// so the decimal separator follows that culture; null input or text that does not parse
        /// gives null.
        /// </summary>
        private decimal? ConvertToDecimal(object value)
        {
            if (value != null && decimal.TryParse(value.ToString().Trim(), out decimal res))
            {
                return res;
            }

            return null;
        }

        /// <summary>
        /// Clear is dirty for the grid
        /// </summary>
        public void ClearAllDirty()
        {
            // Each item's flags are cleared first, then the collection's own flags are cleared
            // through ClearIsDirty and ClearAllIsDirty.
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x => x.ClearAllIsDirty());
            }

            ClearIsDirty();
            ClearAllIsDirty();
        }

        /// <summary>
        /// Update BI consumption to Vessel consumption fuel line
        /// </summary>
        /// <param name="seaPassageBreaks"></param>
        public void UpdateBreakInConsumption(BreakInPassageScrollCollectionViewModel seaPassageBreaks)
        {
            // Does nothing unless a SeaPassageBreaks row exists.
            if (this != null && this.Any(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SeaPassageBreaks)))
            {
                var breakInConsumption = this.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SeaPassageBreaks));
                if (breakInConsumption != null && breakInConsumption.Columns != null)
                {
                    // The row's cells are emptied first, so the row is rebuilt only from the
                    // breaks applied below.
                    breakInConsumption.Columns.ForEach(x => x.CellValue = null);
                }

                // Each element of the break collection is cast to SeaPassageBreakViewModel.
                foreach (SeaPassageBreakViewModel item in seaPassageBreaks)
                {
                    // A break counts unless IsDeleted is true; a null IsDeleted is treated as not
                    // deleted.
                    if (item != null && (!item.IsDeleted.HasValue || (item.IsDeleted.HasValue && !item.IsDeleted.Value)) && item.FuelConsumption != null && item.FuelConsumption.Any())
                    {
                        // Only vessel consumption entries are passed on, and entries whose Value
                        // is not above 0 are left out.
                        var viewModel = item.FuelConsumption.ToList().Where(x => !string.IsNullOrWhiteSpace(x.AttributeId) && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.VesselConsumption) && x.Value > 0).ToList();

                        // Called once for each qualifying break, with that break's entries.
                        breakInConsumption.SetBreakInColumnValues(viewModel);
                    }
                }
            }
        }
        
        /// <summary>
        /// Trigger Value Changed
        /// </summary>
        /// <param name="f"></param>
        public void TriggerValuesChanged(FuelRobAdditionalColumn f)
        {
            // Lets callers outside the class raise the base OnValuesChanged notification for one
            // column.
            this.OnValuesChanged(f);
        }

    }
}
