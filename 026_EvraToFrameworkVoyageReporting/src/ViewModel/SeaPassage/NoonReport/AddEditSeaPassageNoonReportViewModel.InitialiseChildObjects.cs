/*
 * Builds the fuel remaining-on-board grid data for a sea passage noon report and passes it, along
 * with the report's other sections, to each child view model. The fuel rows come from one of three
 * places: the previous passage's fuel cell rows when a new report has them, the current report
 * entity's rows, or GetFuelRobList. Missing consumption categories, an LNG boil-off row and tank
 * details are then added to those rows, and the tank list is filtered to match them. The method
 * reads and changes shared fields, chiefly _tankList and _consumptionList, and sets children in an
 * order where Navigation comes before Details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Model;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    /// <summary>
    /// Used AddEdit Sea Passage
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// Initialise the Child Objects
        /// </summary>
        private void InitialiseChildObjects()
        {
            // Without a loaded report nothing is initialised, including the sections below that do
            // not depend on fuel.
            if (_noonReport != null)
            {
                // Can still be null when FuelROB is set; it is passed as null to FuelROB and
                // BreakInPassage in that case.
                List<PortEventAttributeDetail> fuelCellData = null;
                // When FuelROB is absent, all fuel assembly is skipped and _tankList keeps
                // whatever it held, which still feeds seaBreakActivities below.
                if (FuelROB != null)
                {
                    // Collects new FuelCell rows that are appended to fuelCellData once the
                    // relabelling loop has finished.
                    var cellData = new List<PortEventAttributeDetail>();

                    //only in case of new report or started from scratch
                    if (string.IsNullOrWhiteSpace(_parameter.SpaId) && _previousSeaPassageDetails != null && _previousSeaPassageDetails.NoonReportFuelROBList != null &&
                        _previousSeaPassageDetails.NoonReportFuelROBList.Any(x => x.AttributeId == ConsumptionCategoryAttribute.FuelCell.GetKeyValue()))
                    {
                        // Applies only when SpaId is empty and the previous passage has at least
                        // one FuelCell row; the rows that get relabelled below are the ones
                        // returned by GetClone.
                        fuelCellData = new List<PortEventAttributeDetail>();

                        _previousSeaPassageDetails.NoonReportFuelROBList.Where(x => x.AttributeId == ConsumptionCategoryAttribute.FuelCell.GetKeyValue()).ForEach(f => fuelCellData.Add(f.GetClone()));

                        if (fuelCellData != null && fuelCellData.Any(x => x.AttributeId == ConsumptionCategoryAttribute.FuelCell.GetKeyValue()))
                        {
                            // ToList takes the matches before their AttributeId changes. Each
                            // previous FuelCell row becomes an Engines row with PpeId and SpaId
                            // cleared, and a twin FuelCell row with the same fuel, grade, tank and
                            // value is built. For example, a FuelCell row for tank T1 with value
                            // 12 ends up as Engines T1 12 plus FuelCell T1 12.
                            fuelCellData.Where(x => x.AttributeId == ConsumptionCategoryAttribute.FuelCell.GetKeyValue()).ToList().ForEach(x =>
                            {
                                x.AttributeId = ConsumptionCategoryAttribute.Engines.GetKeyValue();
                                x.AttributeName = ConsumptionCategoryAttribute.Engines.GetDescription();
                                x.PpeId = null;
                                x.SpaId = null;

                                cellData.Add(new PortEventAttributeDetail
                                {
                                    AttributeId = ConsumptionCategoryAttribute.FuelCell.GetKeyValue(),
                                    AttributeName = ConsumptionCategoryAttribute.FuelCell.GetDescription(),

                                    FuelTypeName = x.FuelTypeName,
                                    GradeName = x.GradeName,
                                    EventDate = x.EventDate,
                                    GrdId = x.GrdId,
                                    RobTypeId = x.RobTypeId,
                                    TankCapacity = x.TankCapacity,
                                    TankId = x.TankId,
                                    TankName = x.TankName,
                                    Value = x.Value
                                });
                            });

                            if (cellData != null && cellData.Any())
                            {
                                // Appending here rather than inside the loop avoids changing
                                // fuelCellData while the filtered rows are being processed.
                                fuelCellData.AddRange(cellData);
                            }
                        }
                        else
                        {
                            fuelCellData = null;
                        }
                    }
                    else if (_noonReport != null && _noonReport.Entity != null && _noonReport.Entity.NoonReportFuelROBList != null && _noonReport.Entity.NoonReportFuelROBList.Any())
                    {
                        // Editing an existing report: ToList gives a new list holding the entity's
                        // own row objects, so later changes to those rows reach the entity.
                        fuelCellData = _noonReport.Entity.NoonReportFuelROBList.ToList();
                    }
                    else
                    {
                        // Used when neither the previous passage nor the entity supplies rows.
                        fuelCellData = GetFuelRobList();

                        if (fuelCellData != null && fuelCellData.Any())
                        {
                            // Zero values become null, so they show as empty cells; null then
                            // fails every "Value > 0" test below.
                            fuelCellData.ForEach(x => x.Value = x.Value == 0 ? null : x.Value);
                        }

                        var consumptionIds = _consumptionList.Select(x => x.PlkIdAttribute).ToList();

                        if (fuelCellData != null && fuelCellData.Any(x => x.Value > 0 && !consumptionIds.Contains(x.AttributeId)))
                        {
                            var consumptionsToAdd = new List<PortEventAttributeMappingDetail>();

                            // Each attribute with a positive value that is not yet in
                            // _consumptionList gets one SoFar consumption entry. The
                            // consumptionsToAdd check keeps it to one entry per attribute: two
                            // rows for attribute A with values 5 and 3 add a single entry for A.
                            fuelCellData.Where(x => x.Value > 0 && !consumptionIds.Contains(x.AttributeId)).ToList().ForEach(
                            x =>
                            {
                                if (!consumptionsToAdd.Select(a => a.PlkIdAttribute).Contains(x.AttributeId))
                                {
                                    var consumption = new PortEventAttributeMappingDetail();
                                    consumption.AttributeName = x.AttributeName;
                                    consumption.PlkIdAttribute = x.AttributeId;
                                    consumption.EventName = FuelConsumptionEvent.SoFar.GetDescription();
                                    consumption.PlkIdEventType = FuelConsumptionEvent.SoFar.GetKeyValue();

                                    // SortIndex takes the enum's numeric value when the attribute
                                    // key maps to a ConsumptionCategoryAttribute item; otherwise
                                    // it stays 0 and sorts first.
                                    if (System.Enum.TryParse(EnumsHelper.GetEnumItemFromKeyValue(typeof(ConsumptionCategoryAttribute), consumption.PlkIdAttribute), out ConsumptionCategoryAttribute category))
                                    {
                                        consumption.SortIndex = Convert.ToInt32(category);
                                    }

                                    consumptionsToAdd.Add(consumption);
                                }
                            });

                            _consumptionList.AddRange(consumptionsToAdd);

                            // OrderBy is stable, so entries with equal SortIndex keep their
                            // existing order.
                            _consumptionList = _consumptionList.OrderBy(x => x.SortIndex).ToList();
                        }
                    }

                    // The Any and FirstOrDefault calls below need a non-null list.
                    if (_tankList == null)
                    {
                        _tankList = new List<PortEventAttributeDetail>();
                    }

                    //// add the LNG row for boil off.
                    if ((_enableCargoBoilOffForConsumption || (fuelCellData != null && fuelCellData.Any(x => x.RobTypeId == FuelType.LNG.GetKeyValue() && x.Value.HasValue && x.Value.Value > 0))) && !_tankList.Any(x => x.RobTypeId == FuelType.LNG.GetKeyValue()))
                    {
                        // Adds one placeholder LNG tank row with no TankId when boil-off is
                        // enabled or any LNG row has a positive value, and only if no LNG tank row
                        // exists yet.
                        _tankList.Add(new PortEventAttributeDetail()
                        {
                            SpaId = _parameter?.SpaId,
                            RobTypeId = FuelType.LNG.GetKeyValue(),
                            FuelTypeName = FuelType.LNG.GetDescription()
                        });
                    }

                    //fixed bug #68513
                    if (string.IsNullOrWhiteSpace(_parameter.SpaId) && _noonReport != null && _noonReport.Entity != null && _noonReport.Entity.NoonReportFuelROBList != null && _noonReport.Entity.NoonReportFuelROBList.Any(n => n.Value.GetValueOrDefault() > 0))
                    {
                        // For a new report, the entity's positive rows are appended unless a row
                        // with the same attribute, ROB type and TankId is already present; the
                        // list is created if still null.
                        _noonReport.Entity.NoonReportFuelROBList.Where(n => n.Value.GetValueOrDefault() > 0).ForEach(
                            x =>
                            {
                                if (fuelCellData == null || (fuelCellData != null && !fuelCellData.Any(a => a.AttributeId == x.AttributeId && a.RobTypeId == x.RobTypeId && a.TankId == x.TankId)))
                                {
                                    if (fuelCellData == null)
                                    {
                                        fuelCellData = new List<PortEventAttributeDetail>();
                                    }

                                    fuelCellData.Add(x);
                                }
                            });
                    }

                    //// need to set in in tank list also otherwise we will not get the tank details on matrix column
                    if (fuelCellData != null && fuelCellData.Any(a => CheckTankDetailOrNot(a.AttributeId) && a.Value.GetValueOrDefault() > 0))
                    {
                        // For each positive row that CheckTankDetailOrNot accepts, a tank is
                        // looked up. A row without a TankId takes the first tank of its ROB type.
                        // A row with one takes the first tank of its type whose TankId is empty or
                        // equal. A tank built from the row is added when none matches.
                        fuelCellData.Where(f => CheckTankDetailOrNot(f.AttributeId) && f.Value.GetValueOrDefault() > 0).ForEach(
                            a =>
                            {
                                var tanks = string.IsNullOrWhiteSpace(a.TankId) ? _tankList.FirstOrDefault(t => t.RobTypeId == a.RobTypeId) : _tankList.FirstOrDefault(t => t.RobTypeId == a.RobTypeId && (string.IsNullOrWhiteSpace(t.TankId) || (!string.IsNullOrWhiteSpace(t.TankId) && t.TankId == a.TankId)));

                                if (tanks == null)
                                {
                                    tanks = new PortEventAttributeDetail()
                                    {
                                        SpaId = _parameter?.SpaId,
                                        RobTypeId = a.RobTypeId,
                                        FuelTypeName = a.FuelTypeName,
                                        TankId = a.TankId,
                                        TankName = a.TankName,
                                        TankCapacity = a.TankCapacity,
                                        GrdId = a.GrdId,
                                        GradeName = a.GradeName
                                    };

                                    _tankList.Add(tanks);
                                }

                                // A matched tank without a TankId adopts the row's tank and grade
                                // details; for instance, the LNG placeholder added above takes the
                                // tank of the first LNG row that has one.
                                if (string.IsNullOrWhiteSpace(tanks.TankId) && !string.IsNullOrWhiteSpace(a.TankId))
                                {
                                    tanks.TankId = a.TankId;
                                    tanks.TankName = a.TankName;
                                    tanks.TankCapacity = a.TankCapacity;
                                    tanks.GrdId = a.GrdId;
                                    tanks.GradeName = a.GradeName;
                                }
                            });

                        if (_tankList != null && _tankList.Any(t => !string.IsNullOrWhiteSpace(t.TankId)))
                        {
                            // Rows without a TankId are filled from tanks of the same ROB type
                            // that have one. The filter is re-evaluated for each tank, so the
                            // first such tank in _tankList order fills the row, and later tanks
                            // skip it because it now has a TankId.
                            _tankList.Where(t => !string.IsNullOrWhiteSpace(t.TankId)).ForEach(
                                tank =>
                                {
                                    //// editing in case if it was empty previously and no cargo was selected
                                    fuelCellData.Where(a => CheckTankDetailOrNot(a.AttributeId) && string.IsNullOrWhiteSpace(a.TankId) && tank.RobTypeId == a.RobTypeId).ForEach(attr =>
                                    {
                                        attr.TankId = tank.TankId;
                                        attr.TankName = tank.TankName;
                                        attr.GradeName = tank.GradeName;
                                        attr.TankCapacity = tank.TankCapacity;
                                        attr.GrdId = tank.GrdId;
                                    });
                                });
                        }
                    }

                    // A separate list is filtered so that _tankList itself stays complete for
                    // seaBreakActivities and BreakInPassage below.
                    var _finalTankList = new List<PortEventAttributeDetail>();

                    if (_tankList != null && _tankList.Any())
                    {
                        _finalTankList.AddRange(_tankList);

                        if (_tankList.Any(x => x.RobTypeId != FuelType.LNG.GetKeyValue()))
                        {
                            _tankList.Where(x => x.RobTypeId != FuelType.LNG.GetKeyValue()).ToList().ForEach(
                                tank =>
                                {
                                    // A non-LNG tank is dropped when no row for its TankId and ROB
                                    // type has a non-Remaining attribute and a value of at least
                                    // 0. A null value counts as 0 and keeps the tank. For example,
                                    // a diesel tank T2 that has only a Remaining row is removed.
                                    // Nothing is removed when fuelCellData is null.
                                    if (fuelCellData != null && !fuelCellData.Any(f => f.TankId == tank.TankId && f.RobTypeId == tank.RobTypeId && f.AttributeId != ConsumptionCategoryAttribute.Remaining.GetKeyValue() && f.Value.GetValueOrDefault() >= 0))
                                    {
                                        // RemoveAll drops every entry with that TankId and ROB
                                        // type, including duplicates.
                                        _finalTankList.RemoveAll(t => t.TankId == tank.TankId && t.RobTypeId == tank.RobTypeId);
                                    }
                                });
                        }
                    }

                    if (_parameter != null)
                    {
                        // Receives the filtered tank list, the updated consumption list and the
                        // assembled fuel rows.
                        FuelROB.SetChildObject(_parameter.SpaId, _finalTankList, _consumptionList, fuelCellData);

                        // In NRS mode the tank ROB values are updated right after the child
                        // objects are set.
                        if (_parameter.IsNrsMode)
                        {
                            //// only in case of nrs mode...
                            FuelROB.UpdateFuelTankROB();
                        }
                    }
                }

                // Keeps the first tank of each ROB type from the full _tankList, not the filtered
                // one; it is null when there are no tanks.
                var seaBreakActivities = _tankList != null && _tankList.Any() ? new List<PortEventAttributeDetail>(_tankList.GroupBy(x => x.RobTypeId).Select(y => y.First())) : null;
                _noonReport.IsEventInIceCondition = _isEventInIceCondition;
                _noonReport.EntryEventId = _entryEventId;

                if (BreakInPassage != null)
                {
                    // The break section receives the same fuel rows, tank list and consumption
                    // list as the fuel grid, plus the port entity when PortDetails is set.
                    BreakInPassage.SetChildOject(_noonReport.SeaPassageBreaks, _previousSeaPassageDetails, _parameter.IsNrsMode, seaBreakActivities, InvokePropertyChanges, VoyageActivity, PortDetails != null ? PortDetails.Entity : null, fuelCellData, _tankList, _consumptionList, false);
                }

                if (Navigation != null)
                {
                    Navigation.SetChildOject(_noonReport, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

                if (Details != null)
                {
                    // Details reads Navigation.NoonReportNavigation, so Navigation must be
                    // initialised first.
                    Details.SetChildOject(Navigation.NoonReportNavigation, null, _parameter.IsNrsMode);
                }

                if (Comments != null)
                {
                    Comments.SetChildOject(_noonReport, null, _parameter.IsNrsMode);
                }

                if (Weather != null)
                {
                    Weather.SetChildOject(_noonReport.NoonReportWeather, null, _parameter.IsNrsMode);
                }

                if (Weather24Hrs != null)
                {
                    Weather24Hrs.SetChildOject(_noonReport.NoonReport24Weather, null, _parameter.IsNrsMode);
                }

                if (Slips != null)
                {
                    // Slips and PowerOutput below are both given the same
                    // NoonReportSlipAndPowerOutput object.
                    Slips.SetChildOject(_noonReport.NoonReportSlipAndPowerOutput, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

                if (VesselDraft != null)
                {
                    VesselDraft.SetChildOject(_noonReport.NoonReportVesselDraft, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

                if (PowerOutput != null)
                {
                    PowerOutput.SetChildOject(_noonReport.NoonReportSlipAndPowerOutput, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

                if (LubeOil != null)
                {
                    // LubeOil and FreshWater below share the NoonReportFreshWaterLubeOil object.
                    LubeOil.SetChildOject(_noonReport.NoonReportFreshWaterLubeOil, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

                if (FreshWater != null)
                {
                    FreshWater.SetChildOject(_noonReport.NoonReportFreshWaterLubeOil, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

                if (RunningHours != null)
                {
                    RunningHours.SetChildOject(_noonReport, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

                if (WasteROB != null)
                {
                    WasteROB.SetChildOject(_noonReport.NoonReportConsumptionCapacityRob, _previousSeaPassageDetails, _parameter.IsNrsMode);
                }

                // Daily events are loaded only for daily event reports or the basic sea passage
                // template, and only when the Events section exists.
                if (IsDailyEventReport || IsSeaPassageBasicTemplate)
                {
                    if (Events != null)
                    {
                        SetDailyEvents();
                    }
                }
            }
        }

        #endregion
    }
}
