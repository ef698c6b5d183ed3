/*
 * Applies user-selected corrected values to a noon report object in place. SetUpdateRecordDetail
 * walks the selected entries of UpdatedRecordDetails and routes each by its SectionName to one
 * sub-object of UpdatedRecordDetail: navigation, draft, fuel, fresh water and lube oil, waste,
 * slips and power, running hours or weather. It then matches the entry's PropertyName to a single
 * field and writes the parsed UpdatedValue there. Both collections are shared state on the wrapper
 * and must be set before the call for anything to change. The method returns nothing, so callers
 * see the result only by reading UpdatedRecordDetail afterwards.
 */
using System;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public partial class ExternalIntegrationResponseWrapper : ExternalIntegrationResponseViewModel
    {
        /// <summary>
        /// Copies the user-selected values from UpdatedRecordDetails onto UpdatedRecordDetail in
        /// place. A blank value sets a nullable field to null. Any value that fails to parse stops
        /// the run partway through.
        /// </summary>
        public void SetUpdateRecordDetail()
        {
            // Nothing is applied unless there is a target record, a detail list, and at least one
            // selected detail. With an empty selection the report is left untouched.
            if (UpdatedRecordDetail != null && UpdatedRecordDetails != null && UpdatedRecordDetails.Any(x => x.IsSelected))
            {
                {
                    // ToList takes a snapshot of the selected details before applying them.
                    // Details are applied in list order, so if two selected details target the
                    // same field, the later one wins.
                    UpdatedRecordDetails.Where(x => x.IsSelected).ToList().ForEach(detail =>
                    {
                        // Each section test below runs for every detail, so a detail is checked
                        // against all of them in turn, although its SectionName can equal at most
                        // one of the strings. A detail whose SectionName matches none of them
                        // falls through every block and changes nothing.
                        if (detail != null)
                        {


                            // Sections are chosen by their display name, compared exactly and
                            // case-sensitively. Each section needs its target object on the record
                            // to be non-null; otherwise the selected detail is silently ignored.
                            if (detail != null && detail.SectionName == "Navigation"
                                && UpdatedRecordDetail.NoonReportNvaigation != null && !string.IsNullOrWhiteSpace(detail.PropertyName))
                            {
                                // Property names are compared with nameof, so renaming a model
                                // property changes the key the integration response has to send.
                                if (detail.PropertyName == nameof(NoonReportNavigation.EtaDate))
                                {
                                    // Convert.ToDateTime parses with the current culture. Text
                                    // that is not a date throws FormatException. Because there is
                                    // no catch here, the exception leaves the ForEach, so details
                                    // earlier in the list stay applied and later ones are skipped.
                                    UpdatedRecordDetail.NoonReportNvaigation.EtaDate = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(DateTime?) : Convert.ToDateTime(detail.UpdatedValue);
                                }
                                // NewShipTime is a nullable decimal. Blank input such as "" or "
                                // " clears it to null instead of storing 0.
                                if (detail.PropertyName == nameof(NoonReportNavigation.NewShipTime))
                                {
                                    // Convert.ToDecimal uses the current culture, so "12.5" and
                                    // "12,5" may parse differently depending on the machine.
                                    // Non-numeric text throws FormatException, and out-of-range
                                    // text throws OverflowException.
                                    UpdatedRecordDetail.NoonReportNvaigation.NewShipTime = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // Example: "14.2" on a machine whose culture uses a dot as the
                                // decimal sign gives 14.2m. Under a culture that uses the dot to
                                // group thousands, the same text can be read as 142, so the
                                // sender's number format has to match the running culture.
                                if (detail.PropertyName == nameof(NoonReportNavigation.SpeedOverGround))
                                {
                                    // Zero is not treated as blank: "0" stores 0m and keeps it,
                                    // and only empty or whitespace text gives null.
                                    UpdatedRecordDetail.NoonReportNvaigation.SpeedOverGround = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // The two latitude parts, SpaNewLat1 and SpaNewLat2, arrive as
                                // separate details and are set independently. Nothing here checks
                                // that they agree with each other or fall in any range.
                                if (detail.PropertyName == nameof(NoonReportNavigation.SpaNewLat1))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.SpaNewLat1 = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // Example: a detail with PropertyName "SpaNewLat2" and
                                // UpdatedValue "30" sets SpaNewLat2 to 30m and leaves SpaNewLat1
                                // as it was.
                                if (detail.PropertyName == nameof(NoonReportNavigation.SpaNewLat2))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.SpaNewLat2 = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // The longitude parts follow the same pattern as latitude: one
                                // detail per part, a decimal parse, and blank text clears the
                                // field to null.
                                if (detail.PropertyName == nameof(NoonReportNavigation.SpaNewLong1))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.SpaNewLong1 = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // Only an exact, case-sensitive match selects this branch. A name
                                // such as "spaNewLong2" matches none of the checks in this section
                                // and is ignored.
                                if (detail.PropertyName == nameof(NoonReportNavigation.SpaNewLong2))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.SpaNewLong2 = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // The checks are separate ifs rather than else-if, so every
                                // comparison in the section runs for each detail. Because the
                                // property names are distinct, at most one assignment fires.
                                if (detail.PropertyName == nameof(NoonReportNavigation.DistGo))
                                {
                                    // float.Parse also follows the current culture. Float fields
                                    // store binary approximations, so "0.1" is kept as roughly
                                    // 0.100000001. Decimal fields keep it exactly.
                                    UpdatedRecordDetail.NoonReportNvaigation.DistGo = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // DisToGr, like DistGo, is a nullable float, and blank text gives
                                // null.
                                if (detail.PropertyName == nameof(NoonReportNavigation.DisToGr))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.DisToGr = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // Text that carries a unit, such as "12 nm", is not a number.
                                // float.Parse throws FormatException on it, which ends the whole
                                // run at this detail.
                                if (detail.PropertyName == nameof(NoonReportNavigation.DistLog))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.DistLog = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // Speed is a float here, while SpeedOverGround above is a decimal.
                                // The same text can therefore be stored with different precision
                                // in the two fields.
                                if (detail.PropertyName == nameof(NoonReportNavigation.Speed))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.Speed = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // Course is stored as a float with no range check, so "370" is
                                // accepted and stored as 370.
                                if (detail.PropertyName == nameof(NoonReportNavigation.Course))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.Course = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportNavigation.Long3))
                                {
                                    // Text fields are copied verbatim with no blank check.
                                    // Whitespace-only input is stored as whitespace, not cleared
                                    // to null.
                                    UpdatedRecordDetail.NoonReportNvaigation.Long3 = detail.UpdatedValue;
                                }
                                // Lat3 is copied as is. A null UpdatedValue stores null and ""
                                // stores an empty string, whereas the numeric fields turn both
                                // into null.
                                if (detail.PropertyName == nameof(NoonReportNavigation.Lat3))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.Lat3 = detail.UpdatedValue;
                                }
                                // SpaComment keeps the sent text exactly, including any leading or
                                // trailing spaces.
                                if (detail.PropertyName == nameof(NoonReportNavigation.SpaComment))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.SpaComment = detail.UpdatedValue;
                                }
                                // TimeZoneClock is parsed as a decimal, so a fractional offset
                                // such as "5.5" keeps its exact value. Text like "+05:30" is not a
                                // number and throws FormatException.
                                if (detail.PropertyName == nameof(NoonReportNavigation.TimeZoneClock))
                                {
                                    UpdatedRecordDetail.NoonReportNvaigation.TimeZoneClock = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }


                            }
                            // Draft fore and aft are parsed as float, while the mean draft is
                            // parsed as decimal. Each value is taken as sent; the mean is not
                            // recalculated from fore and aft.
                            if (detail != null && detail.SectionName == "Vessel Draft"
                                && UpdatedRecordDetail.NoonReportVesselDraft != null && !string.IsNullOrWhiteSpace(detail.PropertyName))
                            {
                                // SpaDrftAftD takes a float. For example, "9.75" becomes 9.75f,
                                // which a float can hold exactly.
                                if (detail.PropertyName == nameof(NoonReportVesselDraft.SpaDrftAftD))
                                {
                                    UpdatedRecordDetail.NoonReportVesselDraft.SpaDrftAftD = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // Forward draft is handled the same way as aft. A selected forward
                                // value with no aft value changes only the forward field.
                                if (detail.PropertyName == nameof(NoonReportVesselDraft.SpaDrftFwdD))
                                {
                                    UpdatedRecordDetail.NoonReportVesselDraft.SpaDrftFwdD = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // Example: if fore "8.5" and aft "9.5" are selected but the mean
                                // is not, SpaDraftMeanD keeps its old value rather than becoming
                                // 9.0.
                                if (detail.PropertyName == nameof(NoonReportVesselDraft.SpaDraftMeanD))
                                {
                                    // A mean draft of "0" is stored as 0m; only blank text gives
                                    // null.
                                    UpdatedRecordDetail.NoonReportVesselDraft.SpaDraftMeanD = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                            }
                            // Every fuel field is a float. A blank value clears the stored figure
                            // to null rather than setting it to zero.
                            if (detail != null && detail.SectionName == "Fuel ROB"
                                && UpdatedRecordDetail.FuelRob != null && !string.IsNullOrWhiteSpace(detail.PropertyName))
                            {
                                // Each fuel field is matched by its exact property name. DoRob and
                                // DoConsumption are separate fields, so a detail for one never
                                // touches the other.
                                if (detail.PropertyName == nameof(NoonReportFuelRob.DoRob))
                                {
                                    // DoRob is overwritten only when its own name is sent. The
                                    // parsed value replaces the old one without being compared to
                                    // it.
                                    UpdatedRecordDetail.FuelRob.DoRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // Example: FoRob with "1250.5" stores 1250.5f, and FoRob with ""
                                // stores null.
                                if (detail.PropertyName == nameof(NoonReportFuelRob.FoRob))
                                {
                                    UpdatedRecordDetail.FuelRob.FoRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // No sign check is made, so negative text such as "-3" is accepted
                                // and stored as -3.
                                if (detail.PropertyName == nameof(NoonReportFuelRob.GoRob))
                                {
                                    UpdatedRecordDetail.FuelRob.GoRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.LsfoRob))
                                {
                                    UpdatedRecordDetail.FuelRob.LsfoRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // The consumption fields are parsed the same way as the Rob
                                // fields. Updating a consumption value does not adjust the
                                // matching Rob figure, and updating a Rob figure does not adjust
                                // the consumption.
                                if (detail.PropertyName == nameof(NoonReportFuelRob.LsfoConsumption))
                                {
                                    UpdatedRecordDetail.FuelRob.LsfoConsumption = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.GoConsumption))
                                {
                                    UpdatedRecordDetail.FuelRob.GoConsumption = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.DoConsumption))
                                {
                                    UpdatedRecordDetail.FuelRob.DoConsumption = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.FoConsumption))
                                {
                                    UpdatedRecordDetail.FuelRob.FoConsumption = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // The cargo-heat fields are set one at a time, and this block
                                // keeps no total that combines them.
                                if (detail.PropertyName == nameof(NoonReportFuelRob.DoCargoHeat))
                                {
                                    UpdatedRecordDetail.FuelRob.DoCargoHeat = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.FoCargoHeat))
                                {
                                    UpdatedRecordDetail.FuelRob.FoCargoHeat = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.GoCargoHeat))
                                {
                                    UpdatedRecordDetail.FuelRob.GoCargoHeat = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.LsfoCargoHeat))
                                {
                                    UpdatedRecordDetail.FuelRob.LsfoCargoHeat = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // The main-engine fuel fields follow the same per-field rule. A
                                // change to GoMainEngine, for instance, leaves GoConsumption and
                                // GoRob as they were.
                                if (detail.PropertyName == nameof(NoonReportFuelRob.GoMainEngine))
                                {
                                    UpdatedRecordDetail.FuelRob.GoMainEngine = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.LsfoMainEngine))
                                {
                                    UpdatedRecordDetail.FuelRob.LsfoMainEngine = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.DoMainEngine))
                                {
                                    UpdatedRecordDetail.FuelRob.DoMainEngine = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFuelRob.FoMainEngine))
                                {
                                    UpdatedRecordDetail.FuelRob.FoMainEngine = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // GoBoiler is the only boiler field handled in this section. Any
                                // other property name under "Fuel ROB" falls through every check
                                // and changes nothing.
                                if (detail.PropertyName == nameof(NoonReportFuelRob.GoBoiler))
                                {
                                    UpdatedRecordDetail.FuelRob.GoBoiler = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                            }
                            // Fresh Water and Lube Oil details both write into the same
                            // NoonReportFreshWaterLubeOil object.
                            if (detail != null && (detail.SectionName == "Fresh Water" || detail.SectionName == "Lube Oil")
                                && UpdatedRecordDetail.NoonReportFreshWaterLubeOil != null && !string.IsNullOrWhiteSpace(detail.PropertyName))
                            {
                                // Because both section names reach this block, a detail sent under
                                // "Lube Oil" with a fresh-water property name such as SpaFwGener
                                // still sets that field. The section name only chooses the object,
                                // not which of its fields are allowed.
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaFwGener))
                                {
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaFwGener = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaFwTechRob))
                                {
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // The fresh-water fields mix types: SpaFwGener, SpaFwTechRob and
                                // SpaFwTechGener are float, while SpaFwRob below is decimal.
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaFwTechGener))
                                {
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaFwRob))
                                {
                                    // Example: "12.1" becomes exactly 12.1m in SpaFwRob, while the
                                    // same text in SpaFwTechRob above is stored as the nearest
                                    // float.
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaFwRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // The lube oil amounts are decimal, so "0.1" is stored exactly as
                                // 0.1m.
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob))
                                {
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaClyLubeOilRob))
                                {
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob))
                                {
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaCrankCaseRob))
                                {
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaCrankCaseRob = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // SpaClyLubeOilConsumption is the only consumption field in this
                                // block. It is set as sent and is not derived from the lube oil
                                // Rob values above.
                                if (detail.PropertyName == nameof(NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption))
                                {
                                    UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                            }
                            // In the Waste ROB section only SpaRobsludge is applied; other
                            // property names in this section change nothing.
                            if (detail != null && detail.SectionName == "Waste ROB"
                                && UpdatedRecordDetail.NoonReportConsumptionCapacityRob != null && !string.IsNullOrWhiteSpace(detail.PropertyName))
                            {
                                // Example: SpaRobsludge with "4.25" stores 4.25m, and with " " it
                                // stores null.
                                if (detail.PropertyName == nameof(NoonReportConsumptionCapacityRob.SpaRobsludge))
                                {
                                    UpdatedRecordDetail.NoonReportConsumptionCapacityRob.SpaRobsludge = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                            }
                            // Slips and Total Power Output details both write into
                            // NoonReportSlipAndPowerOutput.
                            if (detail != null && (detail.SectionName == "Slips" || detail.SectionName == "Total Power Output")
                                && UpdatedRecordDetail.NoonReportSlipAndPowerOutput != null && !string.IsNullOrWhiteSpace(detail.PropertyName))
                            {
                                // TotRev2 is checked before TotRev1. Each name matches only one
                                // branch, so the order of these checks has no effect on the
                                // result.
                                if (detail.PropertyName == nameof(NoonReportSlipAndPowerOutput.TotRev2))
                                {
                                    UpdatedRecordDetail.NoonReportSlipAndPowerOutput.TotRev2 = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportSlipAndPowerOutput.TotRev1))
                                {
                                    UpdatedRecordDetail.NoonReportSlipAndPowerOutput.TotRev1 = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // Rpm is a float with no range check, so any numeric text is
                                // stored as given.
                                if (detail.PropertyName == nameof(NoonReportSlipAndPowerOutput.Rpm))
                                {
                                    UpdatedRecordDetail.NoonReportSlipAndPowerOutput.Rpm = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // The power output fields for main engine, shaft generator and
                                // diesel engine are set independently. The code does not sum them
                                // or compare them with Rpm.
                                if (detail.PropertyName == nameof(NoonReportSlipAndPowerOutput.PowerOutputMe))
                                {
                                    UpdatedRecordDetail.NoonReportSlipAndPowerOutput.PowerOutputMe = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportSlipAndPowerOutput.PowerOutputShaftGen))
                                {
                                    UpdatedRecordDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportSlipAndPowerOutput.PowerOutputDieselEng))
                                {
                                    UpdatedRecordDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // SpaSfoc is the only decimal field in this block; every other
                                // field here is a float.
                                if (detail.PropertyName == nameof(NoonReportSlipAndPowerOutput.SpaSfoc))
                                {
                                    // Example: SpaSfoc with "185.4" stores exactly 185.4m.
                                    UpdatedRecordDetail.NoonReportSlipAndPowerOutput.SpaSfoc = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                            }
                            // Running hours are applied only when the list has at least one row.
                            // An empty list drops every running-hours detail.
                            if (detail != null && detail.SectionName == "Running Hours"
                                && UpdatedRecordDetail.VoyageRunningHourList != null && UpdatedRecordDetail.VoyageRunningHourList.Any() && !string.IsNullOrWhiteSpace(detail.PropertyName))
                            {
                                // Engine rows are matched by substring on both sides: the detail's
                                // PropertyName must contain the type name plus the unit digit, and
                                // the running-hour row is the first whose PartName contains the
                                // same text. The Any check before FirstOrDefault ensures the item
                                // below is not null.
                                if (detail.PropertyName.Contains(VoyageEngineType.Me.ToString() + "1") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.Me.ToString() + "1")))
                                {
                                    // FirstOrDefault picks the first row, in list order, whose
                                    // PartName contains "Me1". If several rows match, only that
                                    // first one is ever updated.
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.Me.ToString() + "1")).FirstOrDefault();
                                    // Each ternary reassigns the item's own value unless the
                                    // suffix matches exactly. So only the field named by the
                                    // detail changes. A name such as "Me1" with no suffix leaves
                                    // all four fields as they were.
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.Me.ToString() + "1Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                    // Example: PropertyName "Me1Daily" with UpdatedValue "23.5"
                                    // fails the Previous test and sets Daily to 23.5m. It then
                                    // fails the Total and PowerOutput tests, which write those
                                    // fields' current values back.
                                    voyageRunningHourListItem.Daily = detail.PropertyName == VoyageEngineType.Me.ToString() + "1Daily" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Daily;
                                    // Convert.ToDecimal sits inside the matching branch of the
                                    // ternary, so the text is parsed only for the one field whose
                                    // name matches. The self-assignments never trigger a parse,
                                    // and so they cannot throw.
                                    voyageRunningHourListItem.Total = detail.PropertyName == VoyageEngineType.Me.ToString() + "1Total" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Total;
                                    // A blank UpdatedValue for "Me1PowerOutput" sets PowerOutput
                                    // to null, clearing whatever figure was there before.
                                    voyageRunningHourListItem.PowerOutput = detail.PropertyName == VoyageEngineType.Me.ToString() + "1PowerOutput" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.PowerOutput;
                                }
                                // For Me2 only the Previous value is applied. Daily, Total and
                                // PowerOutput details for this engine leave the row unchanged.
                                if (detail.PropertyName.Contains(VoyageEngineType.Me.ToString() + "2") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.Me.ToString() + "2")))
                                {
                                    // The engine is chosen by a Contains test on the type name
                                    // plus digit. "Me2Previous" therefore passes the "Me2" test
                                    // and not the "Me1" test, and it updates the first row whose
                                    // PartName contains "Me2".
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.Me.ToString() + "2")).FirstOrDefault();
                                    // Example: "Me2Previous" with "1200" sets Previous to 1200m on
                                    // that row.
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.Me.ToString() + "2Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                }
                                if (detail.PropertyName.Contains(VoyageEngineType.Gene.ToString() + "1") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.Gene.ToString() + "1")))
                                {
                                    // Generator rows are found with the same substring search,
                                    // using the Gene enum name followed by the unit digit.
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.Gene.ToString() + "1")).FirstOrDefault();
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.Gene.ToString() + "1Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                    // Example: "Gene1Total" with "8760" sets Total to 8760m.
                                    // Previous, Daily and PowerOutput are rewritten with their own
                                    // values.
                                    voyageRunningHourListItem.Daily = detail.PropertyName == VoyageEngineType.Gene.ToString() + "1Daily" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Daily;
                                    voyageRunningHourListItem.Total = detail.PropertyName == VoyageEngineType.Gene.ToString() + "1Total" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Total;
                                    voyageRunningHourListItem.PowerOutput = detail.PropertyName == VoyageEngineType.Gene.ToString() + "1PowerOutput" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.PowerOutput;
                                }
                                if (detail.PropertyName.Contains(VoyageEngineType.Gene.ToString() + "2") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.Gene.ToString() + "2")))
                                {
                                    // Gene2 accepts all four suffixes, the same as Gene1 and
                                    // Gene3.
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.Gene.ToString() + "2")).FirstOrDefault();
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.Gene.ToString() + "2Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                    voyageRunningHourListItem.Daily = detail.PropertyName == VoyageEngineType.Gene.ToString() + "2Daily" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Daily;
                                    voyageRunningHourListItem.Total = detail.PropertyName == VoyageEngineType.Gene.ToString() + "2Total" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Total;
                                    voyageRunningHourListItem.PowerOutput = detail.PropertyName == VoyageEngineType.Gene.ToString() + "2PowerOutput" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.PowerOutput;
                                }
                                if (detail.PropertyName.Contains(VoyageEngineType.Gene.ToString() + "3") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.Gene.ToString() + "3")))
                                {
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.Gene.ToString() + "3")).FirstOrDefault();
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.Gene.ToString() + "3Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                    voyageRunningHourListItem.Daily = detail.PropertyName == VoyageEngineType.Gene.ToString() + "3Daily" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Daily;
                                    voyageRunningHourListItem.Total = detail.PropertyName == VoyageEngineType.Gene.ToString() + "3Total" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Total;
                                    // The last of the four Gene3 assignments. As with the other
                                    // units, only the field whose full name matches gets a new
                                    // value.
                                    voyageRunningHourListItem.PowerOutput = detail.PropertyName == VoyageEngineType.Gene.ToString() + "3PowerOutput" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.PowerOutput;
                                }
                                // For Gene4 only Previous is applied; other suffixes leave the row
                                // unchanged.
                                if (detail.PropertyName.Contains(VoyageEngineType.Gene.ToString() + "4") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.Gene.ToString() + "4")))
                                {
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.Gene.ToString() + "4")).FirstOrDefault();
                                    // The Any check on the list still runs for a Gene4 detail. If
                                    // no row's PartName contains "Gene4", the detail is ignored.
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.Gene.ToString() + "4Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                }
                                // Thruster rows take Previous, Daily and Total. A PowerOutput
                                // detail for a thruster changes nothing.
                                if (detail.PropertyName.Contains(VoyageEngineType.ThrusterFwd.ToString() + "1") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.ThrusterFwd.ToString() + "1")))
                                {
                                    // Thruster rows are found by the ThrusterFwd enum name plus a
                                    // digit. Only units 1 and 2 are handled, so a detail for any
                                    // other unit number reaches no branch.
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.ThrusterFwd.ToString() + "1")).FirstOrDefault();
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.ThrusterFwd.ToString() + "1Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                    voyageRunningHourListItem.Daily = detail.PropertyName == VoyageEngineType.ThrusterFwd.ToString() + "1Daily" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Daily;
                                    voyageRunningHourListItem.Total = detail.PropertyName == VoyageEngineType.ThrusterFwd.ToString() + "1Total" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Total;
                                }
                                if (detail.PropertyName.Contains(VoyageEngineType.ThrusterFwd.ToString() + "2") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.ThrusterFwd.ToString() + "2")))
                                {
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.ThrusterFwd.ToString() + "2")).FirstOrDefault();
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.ThrusterFwd.ToString() + "2Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                    voyageRunningHourListItem.Daily = detail.PropertyName == VoyageEngineType.ThrusterFwd.ToString() + "2Daily" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Daily;
                                    // Example: "ThrusterFwd2Total" with "" sets Total to null on
                                    // the first row whose PartName contains "ThrusterFwd2".
                                    voyageRunningHourListItem.Total = detail.PropertyName == VoyageEngineType.ThrusterFwd.ToString() + "2Total" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Total;
                                }
                                // Boiler1 takes only Previous and PowerOutput.
                                if (detail.PropertyName.Contains(VoyageEngineType.Boiler.ToString() + "1") && UpdatedRecordDetail.VoyageRunningHourList.Any(x => x.PartName.Contains(VoyageEngineType.Boiler.ToString() + "1")))
                                {
                                    // Only Boiler1 is handled. A running-hours detail for any
                                    // other boiler number reaches no branch and changes nothing.
                                    var voyageRunningHourListItem = UpdatedRecordDetail.VoyageRunningHourList.Where(x => x.PartName.Contains(VoyageEngineType.Boiler.ToString() + "1")).FirstOrDefault();
                                    voyageRunningHourListItem.Previous = detail.PropertyName == VoyageEngineType.Boiler.ToString() + "1Previous" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.Previous;
                                    voyageRunningHourListItem.PowerOutput = detail.PropertyName == VoyageEngineType.Boiler.ToString() + "1PowerOutput" ? (string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue)) : voyageRunningHourListItem.PowerOutput;
                                }
                            }
                            // Weather mixes numeric fields, which are parsed, with free-text
                            // fields, which are copied as given.
                            if (detail != null && detail.SectionName == "Weather At Noon"
                                && UpdatedRecordDetail.NoonReportWeather != null && !string.IsNullOrWhiteSpace(detail.PropertyName))
                            {
                                // SpaSeaTemp is a decimal and keeps its sign, so "-1.5" stores
                                // -1.5m.
                                if (detail.PropertyName == nameof(NoonReportWeather.SpaSeaTemp))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SpaSeaTemp = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportWeather.SpaAirTemp))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SpaAirTemp = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // SpaTrueWindDirection is parsed with no range check, so "360" and
                                // "400" are both stored as given.
                                if (detail.PropertyName == nameof(NoonReportWeather.SpaTrueWindDirection))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SpaTrueWindDirection = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                if (detail.PropertyName == nameof(NoonReportWeather.SpaTrueWindSpeed))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SpaTrueWindSpeed = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(decimal?) : Convert.ToDecimal(detail.UpdatedValue);
                                }
                                // Example: the text "12.3" is stored exactly as 12.3m in
                                // SpaTrueWindSpeed, while in WindSpeed it becomes the nearest
                                // float.
                                if (detail.PropertyName == nameof(NoonReportWeather.WindSpeed))
                                {
                                    // WindSpeed is parsed as float, while the true wind fields
                                    // above are parsed as decimal.
                                    UpdatedRecordDetail.NoonReportWeather.WindSpeed = string.IsNullOrWhiteSpace(detail.UpdatedValue) ? default(float?) : float.Parse(detail.UpdatedValue);
                                }
                                // Sea and swell heights are text fields. "2.5" is kept as the
                                // string "2.5" and is never parsed or checked.
                                if (detail.PropertyName == nameof(NoonReportWeather.SpaSeaHeig))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SpaSeaHeig = detail.UpdatedValue;
                                }
                                if (detail.PropertyName == nameof(NoonReportWeather.SwellHeig))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SwellHeig = detail.UpdatedValue;
                                }
                                if (detail.PropertyName == nameof(NoonReportWeather.SwellLen))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SwellLen = detail.UpdatedValue;
                                }
                                // WindDir is text, unlike SpaTrueWindDirection, which is a
                                // decimal. Each detail affects only the field its exact name
                                // selects.
                                if (detail.PropertyName == nameof(NoonReportWeather.WindDir))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.WindDir = detail.UpdatedValue;
                                }
                                if (detail.PropertyName == nameof(NoonReportWeather.SwellDir))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SwellDir = detail.UpdatedValue;
                                }
                                // WindForce is stored as text, so any wording is accepted
                                // unchanged.
                                if (detail.PropertyName == nameof(NoonReportWeather.WindForce))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.WindForce = detail.UpdatedValue;
                                }
                                if (detail.PropertyName == nameof(NoonReportWeather.SpaCurrent))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.SpaCurrent = detail.UpdatedValue;
                                }
                                // WaveDir is the last weather field checked. A weather detail with
                                // any other property name falls through every check and changes
                                // nothing.
                                if (detail.PropertyName == nameof(NoonReportWeather.WaveDir))
                                {
                                    UpdatedRecordDetail.NoonReportWeather.WaveDir = detail.UpdatedValue;
                                }
                            }
                        }

                    });
                }
            }
        }
    }
}
