/*
 * Hands the loaded noon report and its sub-entities to each section view model, then chooses the
 * fuel ROB rows that the fuel section starts with. Every call shares the same previous-passage
 * details and the same NRS mode flag from the navigation parameter. The fuel rows come from the
 * previous passage when there is no SpaId and that passage has TotalDO rows. Otherwise they come
 * from the current report's entity, and failing that from GetFuelRobList.
 */
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.SharedStringTable;
using Telerik.Windows.Documents.Spreadsheet.Tools;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        #region Methods
        /// <summary>
        /// Fills the child sections from _noonReport. It must run after the report and every
        /// section view model have been created.
        /// </summary>
        private void InitialiseChildObjects()
        {
            // If the report or any one of the fourteen sections is null, the method returns
            // without setting anything, so no section is partly filled.
            if (_noonReport != null && Weather != null && Weather24Hrs != null && LubeOil != null && FreshWater != null && Navigation != null
                && Slips != null && VesselDraft != null && PowerOutput != null && RunningHours != null && WasteROB != null
                && FuelROB != null && Details != null && Comments != null && BreakInPassage != null)
            {
                BreakInPassage.SetChildOject(_noonReport.SeaPassageBreaks, _previousSeaPassageDetails, _parameter.IsNrsMode);
                Navigation.SetChildOject(_noonReport, _previousSeaPassageDetails, _parameter.IsNrsMode);
                // Details reads Navigation.NoonReportNavigation, so this call has to stay after
                // Navigation.SetChildOject has run.
                Details.SetChildOject(Navigation.NoonReportNavigation, null, _parameter.IsNrsMode);
                Comments.SetChildOject(_noonReport, null, _parameter.IsNrsMode);
                Weather.SetChildOject(_noonReport.NoonReportWeather, null, _parameter.IsNrsMode);
                Weather24Hrs.SetChildOject(_noonReport.NoonReport24Weather, null, _parameter.IsNrsMode);
                // Slips and PowerOutput get the same slip-and-power-output sub-entity, so both
                // sections work on one shared object.
                Slips.SetChildOject(_noonReport.NoonReportSlipAndPowerOutput, _previousSeaPassageDetails, _parameter.IsNrsMode);
                VesselDraft.SetChildOject(_noonReport.NoonReportVesselDraft, _previousSeaPassageDetails, _parameter.IsNrsMode);
                PowerOutput.SetChildOject(_noonReport.NoonReportSlipAndPowerOutput, _previousSeaPassageDetails, _parameter.IsNrsMode);
                // LubeOil and FreshWater likewise share the fresh-water/lube-oil sub-entity.
                LubeOil.SetChildOject(_noonReport.NoonReportFreshWaterLubeOil, _previousSeaPassageDetails, _parameter.IsNrsMode);
                FreshWater.SetChildOject(_noonReport.NoonReportFreshWaterLubeOil, _previousSeaPassageDetails, _parameter.IsNrsMode);
                RunningHours.SetChildOject(_noonReport, _previousSeaPassageDetails, _parameter.IsNrsMode);
                WasteROB.SetChildOject(_noonReport.NoonReportConsumptionCapacityRob, _previousSeaPassageDetails, _parameter.IsNrsMode);
                // This local list is separate from the _consumptionList field; both are passed on
                // to FuelROB at the end.
                List<PortEventAttributeDetail> consumptionList = null;
                //Added this check for fetching fuel rob list from previous noon report if spaid is empty.
                if (string.IsNullOrWhiteSpace(_parameter.SpaId) && _previousSeaPassageDetails != null && _previousSeaPassageDetails.NoonReportFuelROBList != null
                    && _previousSeaPassageDetails.NoonReportFuelROBList.Any(x => x.AttributeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalDO)))
                {
                    // Only the TotalDO rows of the previous report are kept. For example, with
                    // three previous rows of which one is TotalDO, the list holds that single row.
                    consumptionList = _previousSeaPassageDetails.NoonReportFuelROBList.Where(x => x.AttributeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalDO)).ToList();
                    if (consumptionList!=null && consumptionList.Any(x => x.AttributeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalDO)))
                    {
                        // Each kept row is relabelled with the TotDOCToActionRequiredDO key and
                        // its description, and its PpeId and SpaId are cleared.
                        consumptionList.Where(x => x.AttributeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalDO)).ToList().ForEach(x =>
                        {
                            x.AttributeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotDOCToActionRequiredDO);
                            x.AttributeName = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(ConsumptionCategoryAttribute.TotDOCToActionRequiredDO);
                            x.PpeId = null;
                            x.SpaId = null;
                        });
                    }
                    else
                        consumptionList = null;
                }
                else if (_noonReport != null && _noonReport.Entity != null && _noonReport.Entity.NoonReportFuelROBList != null && _noonReport.Entity.NoonReportFuelROBList.Any())
                {
                    // When a SpaId is given or the previous report has no TotalDO rows, the
                    // current report's own non-empty fuel list is used as a new list.
                    consumptionList = _noonReport.Entity.NoonReportFuelROBList.ToList();
                }
                else
                {
                    // This is the last fallback, used when neither the previous passage nor the
                    // current entity supplies fuel rows.
                    consumptionList = GetFuelRobList();
                }
                if (_parameter != null)
                {
                    // FuelROB gets the SpaId, the tank list, the field consumption list and the
                    // chosen rows together.
                    FuelROB.SetChildObject(_parameter.SpaId, _tankList, _consumptionList, consumptionList);
                }
            }
        }
        #endregion

    }
}
