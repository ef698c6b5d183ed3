/*
 * Fills the derived fields of a sea-passage report held in NOON.Entity by comparing its current
 * remain-on-board figures and date with those of a previous sea passage. Break time is defaulted
 * first. Steam time is then worked out from the adjusted report date, the previous passage date
 * and any recorded breaks. After that, one of two branches runs, chosen by IsStormGeoIntegration,
 * and each fills production, consumption, slip and related values in its own way. The StormGeo
 * branch also estimates the ETA and carries running-hour totals forward. Every section of the
 * entity is null-checked before use, so a missing section is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public partial class ExternalIntegrationResponseWrapper : ExternalIntegrationResponseViewModel
    {
        /// <summary>
        /// additionalDetails is expected to be a PreviousSeaPassageDetails; any other object leaves
        /// only the break-time defaulting below in effect. prevRunHours is read only by the
        /// StormGeo branch, and only when the previous details carry no running-hour figures of
        /// their own.
        /// </summary>
        public void GetDataBasedOnPreviousDetails(object additionalDetails, List<VoyageRunningHour> prevRunHours = null)
        {
            // Outside StormGeo, a blank or whitespace BreakTime becomes "00:00" and a null
            // BreakTimeD becomes 0, so later formatting and totals never see empty values; values
            // already present are kept.
            if (NOON != null && NOON.Entity != null && NOON.Entity.NoonReportNvaigation != null && !IsStormGeoIntegration)
            {
                NOON.Entity.NoonReportNvaigation.BreakTime = !string.IsNullOrWhiteSpace(NOON.Entity.NoonReportNvaigation.BreakTime) ? NOON.Entity.NoonReportNvaigation.BreakTime : "00:00";
                NOON.Entity.NoonReportNvaigation.BreakTimeD = NOON.Entity.NoonReportNvaigation.BreakTimeD.HasValue ? NOON.Entity.NoonReportNvaigation.BreakTimeD : 0;
            }

            // The as-cast gives null both for a null argument and for any other type, and that
            // null turns off every block below.
            var prevSpaDetails = (additionalDetails as PreviousSeaPassageDetails);

            if (prevSpaDetails != null && NOON != null && NOON.Entity != null && NOON.Entity.NoonReportNvaigation != null)
            {
                // The report date is turned back by NewShipTime hours before it is compared with
                // the previous date; for example a Date of 12:00 with NewShipTime 3 gives 09:00,
                // while a NewShipTime of -2 adds two hours instead.
                var newDate = NOON.Entity.NoonReportNvaigation.Date;

                if (NOON.Entity.NoonReportNvaigation.NewShipTime != null && newDate != null)
                    newDate = newDate.Value.AddHours((double)-NOON.Entity.NoonReportNvaigation.NewShipTime.Value);

                // steamTime is a nullable TimeSpan and is null when either date is missing; a Date
                // of 09:00 on one day minus a SpaDate of 09:00 the day before gives 24 hours.
                var steamTime = newDate - prevSpaDetails.SpaDate;
                var breakTime = new TimeSpan();

                // Only breaks with a BreakTime are summed; breaks of 1:30 and 0:45 add up to 2:15.
                if (NOON.Entity.SeaPassageBreaks != null && NOON.Entity.SeaPassageBreaks.Any(x => x.BreakTime != null))
                {
                    NOON.Entity.SeaPassageBreaks.Where(x => x.BreakTime != null).ToList().ForEach(diff =>
                    {
                        breakTime = (diff.BreakTime ?? new TimeSpan()) + breakTime;
                    });
                }

                // GetValueOrDefault treats a null span as zero, so when a date is missing the
                // result becomes the negated break total rather than null; 24:00 minus 2:15 gives
                // 21:45.
                steamTime = steamTime.GetValueOrDefault() - breakTime;
                // The same span is stored twice: once as formatted text via the shared helper, and
                // once below as decimal hours, where 21:45 becomes 21.75.
                NOON.Entity.NoonReportNvaigation.SteamTime = NoonReportNavigationViewModel.GetFormattedTimeString(steamTime);
                NOON.Entity.NoonReportNvaigation.SteamD = (float)(steamTime.HasValue ? steamTime.Value.TotalHours : 0);
            }

            // Non-StormGeo branch: production and consumption are derived from the rise or fall of
            // each ROB against the previous passage.
            if (prevSpaDetails != null && !IsStormGeoIntegration)
            {
                if (NOON != null && NOON.Entity != null && NOON.Entity.NoonReportConsumptionCapacityRob != null)
                {
                    // Each waste-tank production is current ROB minus previous ROB, set only when
                    // the ROB has risen and null when it has fallen or stayed equal; a sludge ROB
                    // of 12.5 against a previous 10 gives 2.5. If either value is null, the field
                    // is left untouched.
                    if (NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge != null && prevSpaDetails.SludgeRob != null)
                        NOON.Entity.NoonReportConsumptionCapacityRob.SpaSludgeProductionQty = NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge > prevSpaDetails.SludgeRob ? (decimal?)(NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge - prevSpaDetails.SludgeRob) : null;

                    if (NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge != null && prevSpaDetails.BilgeRob != null)
                        NOON.Entity.NoonReportConsumptionCapacityRob.SpaBilgeProductionQty = NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge > prevSpaDetails.BilgeRob ? (decimal?)(NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge - prevSpaDetails.BilgeRob) : null;

                    if (NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage != null && prevSpaDetails.SewageRob != null)
                        NOON.Entity.NoonReportConsumptionCapacityRob.SpaSewageProductionQty = NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage > prevSpaDetails.SewageRob ? (decimal?)(NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage - prevSpaDetails.SewageRob) : null;

                    if (NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops != null && prevSpaDetails.SlopRob != null)
                        NOON.Entity.NoonReportConsumptionCapacityRob.SpaSlopProductionQty = NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops > prevSpaDetails.SlopRob ? (decimal?)(NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops - prevSpaDetails.SlopRob) : null;
                }
                if (NOON != null && NOON.Entity != null && NOON.Entity.NoonReportFreshWaterLubeOil != null)
                {
                    // Fresh water consumption is previous ROB plus water generated minus current
                    // ROB, with a null generation counting as 0.
                    if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob != null && prevSpaDetails.FwRob != null)
                    {
                        float? currentFresWater = (float?)NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob;
                        float? prevFreshWater = (float?)prevSpaDetails.FwRob;
                        float genAndRobTotal = NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwGener.GetValueOrDefault();


                        // Consumption is set only when the current ROB is below the expected
                        // total; for example previous 100 plus generated 20 against a current 90
                        // gives 30, while a current ROB of 120 or more gives null.
                        if (currentFresWater < prevFreshWater + genAndRobTotal)
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwCons = prevFreshWater + genAndRobTotal - (float?)NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob;
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwCons = null;
                        }
                    }
                    // Technical water follows the same rule as fresh water: previous 50 plus
                    // generated 10 against a current 45 gives a consumption of 15.
                    if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob != null && prevSpaDetails.FwTech != null)
                    {
                        float? currentTechWater = NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob;
                        float? prevTechWaterTotal = (float?)prevSpaDetails.FwTech + NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechGener.GetValueOrDefault();
                        if (currentTechWater < prevTechWaterTotal)
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechCons = prevTechWaterTotal - NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob;
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechCons = null;
                        }
                    }

                    // General lube oil gets production when its ROB rises and consumption when it
                    // falls, and the other field is set to null; when the two ROBs are equal, both
                    // fields are null.
                    if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob != null && prevSpaDetails.GeneralLubOilRob != null)
                    {
                        if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob > prevSpaDetails.GeneralLubOilRob)
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilProduction = NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob - prevSpaDetails.GeneralLubOilRob;
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilProduction = null;
                        }
                        if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob < prevSpaDetails.GeneralLubOilRob)
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilConsumption = prevSpaDetails.GeneralLubOilRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob;
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilConsumption = null;
                        }
                    }

                    // Auxiliary lube oil uses the same rise-or-fall split as general lube oil.
                    if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob != null && prevSpaDetails.AuxLubOilRob != null)
                    {
                        if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob > prevSpaDetails.AuxLubOilRob)
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilProduction = NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob - prevSpaDetails.AuxLubOilRob;
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilProduction = null;
                        }

                        if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob < prevSpaDetails.AuxLubOilRob)
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption = (prevSpaDetails.AuxLubOilRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob);
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption = null;
                        }
                    }

                    // Cylinder lube oil production is measured against the previous ROB minus the
                    // entered consumption, which is read here and not recalculated; previous 500,
                    // consumption 40 and current 480 give an expected 460 and a production of 20.
                    if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob != null && prevSpaDetails.ClyLubeOilRob != null)
                    {
                        if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob > (prevSpaDetails.ClyLubeOilRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption.GetValueOrDefault()))
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilProduction = NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob - (prevSpaDetails.ClyLubeOilRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption.GetValueOrDefault());
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilProduction = null;
                        }
                    }

                    // Crankcase oil uses the same rise-or-fall split, with the result written to
                    // the field spelled SpaCrankCaseProdcution.
                    if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob != null && prevSpaDetails.CrankCaseRob != null)
                    {

                        if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob > prevSpaDetails.CrankCaseRob)
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseProdcution = NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob - prevSpaDetails.CrankCaseRob;
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseProdcution = null;
                        }

                        if (NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob < prevSpaDetails.CrankCaseRob)
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseConsumption = prevSpaDetails.CrankCaseRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob;
                        }
                        else
                        {
                            NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseConsumption = null;
                        }
                    }
                }

                if (NOON != null && NOON.Entity != null && NOON.Entity.NoonReportSlipAndPowerOutput != null)
                {
                    // UpdateRpm needs only the slip/power section, but the two slip updates also
                    // take the navigation section, so they run only when that section exists.
                    UpdateRpm(NOON.Entity.NoonReportSlipAndPowerOutput, prevSpaDetails);

                    if (NOON.Entity.NoonReportNvaigation != null)
                    {
                        UpdatedTrueSlip(NOON.Entity.NoonReportSlipAndPowerOutput, NOON.Entity.NoonReportNvaigation, prevSpaDetails);
                        UpdateObsSlip(NOON.Entity.NoonReportSlipAndPowerOutput, NOON.Entity.NoonReportNvaigation, prevSpaDetails);
                    }
                }
            }
            //For Storm Geo Integration
            else if (prevSpaDetails != null && IsStormGeoIntegration)
            {
                // StormGeo branch: the waste-tank production rule matches the other branch, with
                // only the cast form differing.
                if (NOON != null && NOON.Entity != null && NOON.Entity.NoonReportConsumptionCapacityRob != null)
                {
                    if (NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge != null && prevSpaDetails.SludgeRob != null)
                        NOON.Entity.NoonReportConsumptionCapacityRob.SpaSludgeProductionQty = NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge > prevSpaDetails.SludgeRob ? NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge - prevSpaDetails.SludgeRob : null;

                    if (NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge != null && prevSpaDetails.BilgeRob != null)
                        NOON.Entity.NoonReportConsumptionCapacityRob.SpaBilgeProductionQty = NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge > prevSpaDetails.BilgeRob ? NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge - prevSpaDetails.BilgeRob : null;

                    if (NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage != null && prevSpaDetails.SewageRob != null)
                        NOON.Entity.NoonReportConsumptionCapacityRob.SpaSewageProductionQty = NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage > prevSpaDetails.SewageRob ? NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage - prevSpaDetails.SewageRob : null;

                    if (NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops != null && prevSpaDetails.SlopRob != null)
                        NOON.Entity.NoonReportConsumptionCapacityRob.SpaSlopProductionQty = NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops > prevSpaDetails.SlopRob ? NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops - prevSpaDetails.SlopRob : null;
                }

                if (NOON != null && NOON.Entity != null && NOON.Entity.NoonReportFreshWaterLubeOil != null)
                {
                    // Here fresh water generation is not taken from input; both generation and
                    // consumption are inferred from the ROB change alone. Previous 100 and current
                    // 90 give a consumption of 10 and a null generation. If either ROB is missing,
                    // both fields are cleared.
                    if (prevSpaDetails.FwRob != null && NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob != null)
                    {
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwCons = NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob < prevSpaDetails.FwRob ?
                            (float?)(prevSpaDetails.FwRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob) : null;

                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwGener = NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob > prevSpaDetails.FwRob ?
                            (float?)(NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob - prevSpaDetails.FwRob) : null;
                    }
                    else
                    {
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwCons = null;
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwGener = null;
                    }

                    // Here the technical water ROB is derived from consumption rather than read:
                    // previous 50 plus generated 10 minus a consumption of 15 gives 45. A null or
                    // too-large consumption makes the comparison false, so the ROB becomes null,
                    // and it is also null when there is no previous figure.
                    if (prevSpaDetails.FwTech != null)
                    {
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob = NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechCons < prevSpaDetails.FwTech + NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechGener.GetValueOrDefault() ?
                            (float?)((prevSpaDetails.FwTech + NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechGener.GetValueOrDefault()) - NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechCons) : null;
                    }
                    else
                    {
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob = null;
                    }

                    if (prevSpaDetails.AuxLubOilRob != null && NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob != null)
                    {
                        // The ?? operator binds looser than the subtraction, so a null consumption
                        // makes the compared value 0, while the subtraction still uses the
                        // previous ROB; previous 30, consumption 5 and ROB 28 give an expected 25
                        // and a production of 3.
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilProduction = (prevSpaDetails.AuxLubOilRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption ?? 0) < NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob ?
                            (decimal?)NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob - ((prevSpaDetails.AuxLubOilRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption.GetValueOrDefault())) : null;

                        // With a null consumption the step above can yield a negative value;
                        // previous 30 with ROB 28 gives -2. This line clears any result that is
                        // not positive.
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilProduction = NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilProduction > 0 ? NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilProduction : null;
                    }

                    // Cylinder lube oil uses the same expected-ROB comparison followed by clearing
                    // values that are not positive, as with auxiliary oil.
                    if (prevSpaDetails.ClyLubeOilRob != null && NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob != null)
                    {
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilProduction = (prevSpaDetails.ClyLubeOilRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption ?? 0) < NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob ?
                            (decimal?)NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob - (prevSpaDetails.ClyLubeOilRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption.GetValueOrDefault()) : null;

                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilProduction = NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilProduction > 0 ? NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilProduction : null;
                    }

                    // Crankcase oil follows the same two-step production rule; its consumption is
                    // read but never written in this branch.
                    if (prevSpaDetails.CrankCaseRob != null && NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob != null)
                    {
                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseProdcution = (prevSpaDetails.CrankCaseRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseConsumption ?? 0) < NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob ?
                           (decimal?)NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob - ((prevSpaDetails.CrankCaseRob - NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseConsumption.GetValueOrDefault())) : null;

                        NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseProdcution = NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseProdcution > 0 ? NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseProdcution : null;
                    }
                }

                if (NOON != null && NOON.Entity != null && NOON.Entity.NoonReportNvaigation != null)
                {
                    // UpdateSpeed runs before the ETA estimate, which reads Speed right after it.
                    UpdateSpeed(NOON.Entity.NoonReportNvaigation);
                    // ETA is filled only for NOON reports whose ETA is empty or DateTime.MinValue,
                    // so an ETA that is already entered is kept.
                    if (ReportType == SeaPassageActivityType.NOON && (NOON.Entity.NoonReportNvaigation.EtaDate == null || NOON.Entity.NoonReportNvaigation.EtaDate == DateTime.MinValue))
                    {
                        // A zero speed is turned into null so that the division gives null instead
                        // of failing, and in that case no ETA is set; DistGo 240 at speed 12 gives
                        // 20 hours after Date, and a missing DistGo counts as 0, which makes the
                        // ETA equal to Date.
                        var speed = NOON.Entity.NoonReportNvaigation.Speed != 0 ? NOON.Entity.NoonReportNvaigation.Speed : null;
                        var time = NOON.Entity.NoonReportNvaigation.DistGo.GetValueOrDefault() / speed;
                        if (time != null && NOON.Entity.NoonReportNvaigation.Date != null)
                            NOON.Entity.NoonReportNvaigation.EtaDate = NOON.Entity.NoonReportNvaigation.Date.Value.AddHours((double)time.Value);
                    }
                }

                if (NOON != null && NOON.Entity != null && NOON.Entity.NoonReportSlipAndPowerOutput != null)
                {
                    // This branch calls UpdateTotRev where the other branch calls UpdateRpm, and
                    // it is followed by the same slip updates.
                    UpdateTotRev(NOON.Entity.NoonReportSlipAndPowerOutput, prevSpaDetails);

                    if (NOON.Entity.NoonReportNvaigation != null)
                    {
                        UpdatedTrueSlip(NOON.Entity.NoonReportSlipAndPowerOutput, NOON.Entity.NoonReportNvaigation, prevSpaDetails);
                        UpdateObsSlip(NOON.Entity.NoonReportSlipAndPowerOutput, NOON.Entity.NoonReportNvaigation, prevSpaDetails);
                    }
                }

                // Running hours are matched by PartName using object.Equals, so two null names
                // also match, and the first match wins when names repeat; a part with no match
                // starts from 0. Previous 1200 and Daily 24 give a Total of 1224.
                if (NOON != null && NOON.Entity != null && NOON.Entity.VoyageRunningHourList != null && prevSpaDetails.VoyageRunningHourFigures != null)
                {
                    foreach (var runHour in NOON.Entity.VoyageRunningHourList)
                    {
                        var prevHour = prevSpaDetails.VoyageRunningHourFigures.FirstOrDefault(obj => object.Equals(obj.PartName, runHour.PartName));

                        runHour.Previous = prevHour != null ? prevHour.Total : 0;
                        runHour.Total = runHour.Previous.GetValueOrDefault() + runHour.Daily.GetValueOrDefault();
                    }
                }
                else if (NOON != null && NOON.Entity != null && NOON.Entity.VoyageRunningHourList != null && prevRunHours != null)
                {
                    // prevRunHours is a fallback used only when the previous details carry no
                    // figures; when both are null, the running-hour list is left as it is.
                    foreach (var runHour in NOON.Entity.VoyageRunningHourList)
                    {
                        var prevHour = prevRunHours.FirstOrDefault(obj => object.Equals(obj.PartName, runHour.PartName));

                        runHour.Previous = prevHour != null ? prevHour.Total : 0;
                        runHour.Total = runHour.Previous.GetValueOrDefault() + runHour.Daily.GetValueOrDefault();
                    }
                }
            }
        }
    }
}
