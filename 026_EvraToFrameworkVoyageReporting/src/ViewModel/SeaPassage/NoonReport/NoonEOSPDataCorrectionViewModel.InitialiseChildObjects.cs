/*
 * Hands the loaded noon report to each child view model of the noon/EOSP correction screen, once
 * that report is present. Navigation is set up before Details because Details reads Navigation's
 * NoonReportNavigation. The fuel ROB rows come from one of three sources, and the consumption and
 * tank lists may be extended and re-sorted before FuelROB and BreakInPassage receive them. Both of
 * those children get the same fuelRobList, _tankList and _consumptionList instances.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Telerik.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel :BaseNavigationViewModel
    {
        private void InitialiseChildObjects()
        {
            if (this._noonReport != null)
            {
                // Keeps the first tank per RobTypeId, so tanks with RobTypeIds A, A, B give two
                // entries. It is null when _tankList is null or empty, and it is taken before any
                // cargo boil-off tank is appended below.
                var TankList = (_tankList != null && _tankList.Any()) ? new List<PortEventAttributeDetail>(_tankList.GroupBy(x => x.RobTypeId).Select(y => y.First())) : null;


                if (Navigation != null)
                {
                    Navigation.SetChildOject(_noonReport, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }
                if (Details != null)
                {
                    Details.SetChildOject(Navigation.NoonReportNavigation, null, _parameter.IsNrsMode);
                }

          

              

                if (RunningHours != null)
                {
                    RunningHours.SetChildOject(_noonReport, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

              

                // Declared outside the FuelROB block so that BreakInPassage also receives it; it
                // stays null when FuelROB is null.
                List<PortEventAttributeDetail> fuelRobList = null;
                if (FuelROB != null)
                {
                    List<PortEventAttributeDetail> cellData = new List<PortEventAttributeDetail>();

                    // Taken only when no SpaId is set and the previous passage holds SamplingDrum
                    // rows; the next two branches are the report's saved rows and then a freshly
                    // built list.
                    if (string.IsNullOrWhiteSpace(_parameter.SpaId) && _previousSeaPassageDetails != null && _previousSeaPassageDetails.NoonReportFuelROBList != null && _previousSeaPassageDetails.NoonReportFuelROBList.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SamplingDrum)))
                    {
                        fuelRobList = _previousSeaPassageDetails.NoonReportFuelROBList
                            .Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SamplingDrum)).ToList();
                        if (fuelRobList != null && fuelRobList.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SamplingDrum)))
                        {
                            // Each SamplingDrum row is relabelled as DrumLiquid with PpeId and
                            // SpaId cleared, and a SamplingDrum copy with the same tank, grade,
                            // date and value is queued. Two sampling rows therefore give two
                            // DrumLiquid rows followed by two SamplingDrum rows.
                            fuelRobList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SamplingDrum)).ToList().ForEach(x =>
                            {
                                x.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DrumLiquid);
                                x.AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.DrumLiquid);
                                x.PpeId = null;
                                x.SpaId = null;

                                cellData.Add(new PortEventAttributeDetail
                                {
                                    AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SamplingDrum),
                                    AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.SamplingDrum),
                                    FuelTypeName = x.FuelTypeName,
                                    GradeName = x.GradeName,
                                    EventDate = x.EventDate,
                                    GrdId = x.GrdId, RobTypeId = x.RobTypeId, TankCapacity = x.TankCapacity, TankId = x.TankId, TankName = x.TankName, Value = x.Value
                                });


                            }); if (cellData != null && cellData.Any())
                            {
                                fuelRobList.AddRange(cellData);
                            }
                        }
                        else
                        {
                            fuelRobList = null;
                        }
                    }
                    else if (this._noonReport != null && this._noonReport.Entity != null && this._noonReport.Entity.NoonReportFuelROBList != null && this._noonReport.Entity.NoonReportFuelROBList.Any())
                    {
                        // Uses the report's own saved ROB rows, copied into a new list.
                        fuelRobList = this._noonReport.Entity.NoonReportFuelROBList.ToList();
                    }
                    else
                    {
                        fuelRobList = GetFuelRobList();

                        if (fuelRobList != null && fuelRobList.Any())
                        {
                            // Turns zero values into null, so every value check that follows only
                            // has to look for positive numbers.
                            fuelRobList.ForEach(x => { x.Value = x.Value == 0 ? null : x.Value; });
                        }
                        var consumptionIds = _consumptionList.Select(x => x.PlkIdAttribute).ToList();
                        // A row with a positive value whose attribute has no consumption entry yet
                        // needs a new SeaPassageActivity consumption entry, so that the
                        // consumption grid can show it.
                        if (fuelRobList != null && fuelRobList.Any(x => x.Value != null && x.Value > 0 && !consumptionIds.Contains(x.AttributeId)))
                        {
                            List<PortEventAttributeMappingDetail> consumptionsToAdd = new List<PortEventAttributeMappingDetail>();
                            fuelRobList.Where(x => x.Value != null && x.Value > 0 && !consumptionIds.Contains(x.AttributeId)).ToList().ForEach(
                                x =>
                                {
                                    // Adds one entry per attribute, so two tanks that share an
                                    // attribute add only one consumption entry.
                                    if (!consumptionsToAdd.Select(a => a.PlkIdAttribute).ToList().Contains(x.AttributeId))
                                    {
                                        var consumption = new PortEventAttributeMappingDetail();
                                        consumption.AttributeName = x.AttributeName;
                                        consumption.PlkIdAttribute = x.AttributeId;
                                        consumption.EventName = EnumsHelper.GetDescription(FuelConsumptionEvent.SeaPassageActivity);
                                        consumption.PlkIdEventType = EnumsHelper.GetKeyValue(FuelConsumptionEvent.SeaPassageActivity);

                                        ConsumptionCategoryAttribute enumVal;
                                        // SortIndex takes the enum's numeric value when the key
                                        // maps to a ConsumptionCategoryAttribute name; otherwise
                                        // it keeps its default.
                                        if (Enum.TryParse(EnumsHelper.GetEnumItemFromKeyValue(typeof(ConsumptionCategoryAttribute),
                                            consumption.PlkIdAttribute), out enumVal))
                                        {
                                            consumption.SortIndex = Convert.ToInt32(enumVal);
                                        }

                                        consumptionsToAdd.Add(consumption);
                                    }
                                });

                            _consumptionList.AddRange(consumptionsToAdd);

                            // Sorting places the added entries in enum order among the existing
                            // ones. It also replaces the list instance, and the children below
                            // receive the sorted one.
                            _consumptionList = _consumptionList.OrderBy(x => x.SortIndex).ToList();
                        }
                    }
                    // Guarantees a non-null tank list for the Any and Add calls below and for both
                    // children.
                    if (_tankList == null)
                    {
                        _tankList = new List<PortEventAttributeDetail>();
                    }
                    // Adds one cargo boil-off placeholder tank when the flag is on or any cargo
                    // boil-off ROB value is positive. The last check prevents a second one from
                    // being added.
                    if (((_enableCargoBoilOffForConsumption) ||
                       (fuelRobList != null && fuelRobList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoBoilofF) && x.Value.HasValue && x.Value.Value > 0))) && !this._tankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoBoilofF)))
                    {
                        this._tankList.Add(new PortEventAttributeDetail()
                        {
                            SpaId = _parameter != null ? _parameter.SpaId : null,
                            RobTypeId = EnumsHelper.GetKeyValue(FuelType.CargoBoilofF),
                            FuelTypeName = EnumsHelper.GetDescription(FuelType.CargoBoilofF)
                        });
                    }
                    if (_parameter != null)
                    {
                      
                        // FuelROB is initialised only when _parameter is present, although the
                        // steps above still run and may change the shared lists.
                        FuelROB.SetChildObject(_parameter.SpaId, _tankList, _consumptionList, fuelRobList);
                    }
                }

           

           

           

                    if (BreakInPassage != null)
                {
                    // Receives both the per-type TankList snapshot and the full _tankList, which
                    // may include the boil-off tank. It also receives fuelRobList, which is null
                    // when FuelROB was not set.
                    BreakInPassage.SetChildOject(this._noonReport.SeaPassageBreaks, _previousSeaPassageDetails, _parameter.IsNrsMode, TankList, InvokePropertyChanges, VoyageActivity, PortDetails != null ? PortDetails.Entity : null, fuelRobList, _tankList, _consumptionList, true);
                }


               

               
            }
        }
    }
}
