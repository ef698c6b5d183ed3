/*
 * Turns the noon report's fuel remaining-on-board data into a flat list of
 * PortEventAttributeDetail rows, one for each fuel type and consumption category, for the noon
 * EOSP data correction view model. GetFuelRobList reads the shared fields _noonReport, _parameter
 * and _previousSeaPassageDetails. It passes each value to GetFuelROBDetail together with the fuel
 * type, the category and the report's SpaId. For each of six fuel types it appends fifteen rows in
 * one fixed category order, in the fuel order FO, LSFO, DO, GO, LNG_CARGO, LNG. Totals are worked
 * out here by adding the per-purpose figures, and the remaining-on-board figures can fall back to
 * those of the previous sea passage.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Resources;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport;
using EvraTo.Contracts.Custom.VoyageReporting;
using DayPart = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DayPart;
using WeatherFactor = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.WeatherFactorValue;
using EvraTo.Framework.Resource;
using System.Timers;
namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Builds the whole list in one pass with no loop: every row is a separate Add call, so
        /// adding a category or a fuel means adding lines in every block below, in the same
        /// position within each block.
        /// </summary>
        private List<PortEventAttributeDetail> GetFuelRobList()
        {
            // Stays null unless the guard below passes, so callers get null rather than an empty
            // list when the report, its FuelRob or the parameter is missing.
            List<PortEventAttributeDetail> fuelRobDetails = null;

            // _previousSeaPassageDetails is not part of this guard. Every read of it below goes
            // through ?., so a missing previous passage turns its figures into null, or into 0
            // where ?? 0 follows.
            if (_noonReport != null && _noonReport.FuelRob != null && _parameter != null)
            {
                fuelRobDetails = new List<PortEventAttributeDetail>();

                // True only when SpaId is null, empty or whitespace and the view is not in NRS
                // mode. Only the ROB rows read it. For example, SpaId null with IsNrsMode false
                // gives true, so ROB rows show the previous passage's figure. SpaId null with
                // IsNrsMode true gives false, so the report's own ROB is used.
                var isSpaNotAvailable = string.IsNullOrWhiteSpace(_noonReport.FuelRob.SpaId) && !_parameter.IsNrsMode;

                // The received row takes the previous passage's FO quantity, or 0 when there is no
                // previous passage or its value is null. It passes the previous FO capacity as the
                // fourth argument, which stays null without a previous passage.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.ROB_RECEIVED, _previousSeaPassageDetails?.Fo ?? 0, _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                // The sulphur row pairs this report's FO sulphur with the previous passage's FO
                // sulphur in the fourth argument. Only the received, sulphur and ROB rows fill
                // that argument; every consumption row passes null there.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.ROB_SULFUR_CONTENT, _noonReport.FuelRob.FoSulphur, _previousSeaPassageDetails?.FoSulphur, _noonReport.FuelRob.SpaId));
                // Per-purpose consumption rows pass this report's nullable figure through as it
                // is, so an unreported purpose yields a row with a null value rather than 0.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.MAIN_ENGINE, _noonReport.FuelRob.FoMainEngine, null, _noonReport.FuelRob.SpaId));
                // The general FO consumption figure is filed under FO_CONSUMPTION. Every fuel
                // below reuses this same category for its own consumption field, and only the fuel
                // type tells the rows apart.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.FO_CONSUMPTION, _noonReport.FuelRob.FoConsumption, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.BOILER, _noonReport.FuelRob.FoBoiler, null, _noonReport.FuelRob.SpaId));
                // The SPA inert gas figure has its own row and is also one of the nine terms of
                // the FO total below.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.SPA_INERT_GAS,_noonReport.FuelRob.SpaFoInert, null,_noonReport.FuelRob.SpaId));
                // Silence timer rows carry no value for any fuel, only the fuel type, category and
                // SpaId, and they take no part in any total.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.SPA_SILENCE_TIMER,null,null,_noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.CARGO_HEAT, _noonReport.FuelRob.FoCargoHeat, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.OTHER, _noonReport.FuelRob.FoOther, null, _noonReport.FuelRob.SpaId));
                // Like the silence timer row, the decarbonisation timer row is always added with
                // null value and null fourth argument for every fuel.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.SPA_DECARBONISATIONTIMER,null,null,_noonReport.FuelRob.SpaId));
                // With isSpaNotAvailable false, the row shows FuelRob.FoRob, which may be null.
                // With it true, the row shows the previous passage's FO instead. For example, a
                // previous Fo of 250 gives 250 whatever FoRob holds, and a missing previous
                // passage gives 0. The previous FO capacity is the fourth argument in both cases.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.ROB, !isSpaNotAvailable ?  _noonReport.FuelRob.FoRob : (_previousSeaPassageDetails?.Fo ?? 0), _previousSeaPassageDetails?.FoCapacity, _noonReport.FuelRob.SpaId));
                // The main engine break figure is reported apart from the main engine figure and
                // is added on its own into the total.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.MAIN_ENGINE_BREAK, _noonReport.FuelRob.FoMainEngineBreak, null, _noonReport.FuelRob.SpaId));
                // The deballast and tank cleaning rows carry the SPA figures for FO, and both are
                // also counted in the total.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.SPA_FO_DEBALLAST_TIMER, _noonReport.FuelRob.SpaFoDeball, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.SPA_FO_TNK_CLEANING_TIMER, _noonReport.FuelRob.SpaFoTnkClean, null, _noonReport.FuelRob.SpaId));
                // Adds the nine per-purpose FO figures, with each null counted as 0, so this row
                // never gets null even when nothing was reported. For example, FoMainEngine 12,
                // FoBoiler 1.5 and SpaFoInert 0.5 with the rest null give 14. Received, sulphur,
                // ROB and the two timer rows are not included. A new consumption row above is
                // counted only if it is also added to this sum.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.FO, ConsumptionCategoryAttribute.TOTAL_CONSUMPTION, (_noonReport.FuelRob.SpaFoTnkClean ?? 0) + (_noonReport.FuelRob.FoMainEngine ?? 0) + (_noonReport.FuelRob.FoMainEngineBreak ?? 0) + (_noonReport.FuelRob.FoConsumption ?? 0) + (_noonReport.FuelRob.FoBoiler ?? 0) + (_noonReport.FuelRob.FoCargoHeat ?? 0) + (_noonReport.FuelRob.FoOther ?? 0)
                                    + (_noonReport.FuelRob.SpaFoInert ?? 0) + (_noonReport.FuelRob.SpaFoDeball ?? 0), null, _noonReport.FuelRob.SpaId));

                // The LSFO rows repeat the FO pattern category for category, reading the Lsfo
                // fields and the previous passage's Lsfo and LsfoCapacity, with 0 when no previous
                // passage exists.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.ROB_RECEIVED, _previousSeaPassageDetails?.Lsfo ?? 0, _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.ROB_SULFUR_CONTENT, _noonReport.FuelRob.LsfoSulphur, _previousSeaPassageDetails?.LsfoSulphur, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.MAIN_ENGINE, _noonReport.FuelRob.LsfoMainEngine, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.FO_CONSUMPTION, _noonReport.FuelRob.LsfoConsumption, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.BOILER, _noonReport.FuelRob.LsfoBoiler, null, _noonReport.FuelRob.SpaId));
                // The SPA LSFO inert, deballast and tank cleaning figures are cast to float? here
                // and in the total, while the other Lsfo fields are passed as they are.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.SPA_INERT_GAS, (float?)_noonReport.FuelRob.SpaLsfoInert, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.SPA_SILENCE_TIMER,null,null,_noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.CARGO_HEAT, _noonReport.FuelRob.LsfoCargoHeat, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.OTHER, _noonReport.FuelRob.LsfoOther, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.SPA_DECARBONISATIONTIMER,null,null,_noonReport.FuelRob.SpaId));
                // Same fallback rule as FO. When isSpaNotAvailable is true, the previous passage's
                // Lsfo or 0 replaces LsfoRob; otherwise LsfoRob is passed even if null.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.ROB, !isSpaNotAvailable ?  _noonReport.FuelRob.LsfoRob : (_previousSeaPassageDetails?.Lsfo ?? 0), _previousSeaPassageDetails?.LsfoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.MAIN_ENGINE_BREAK, _noonReport.FuelRob.LsfoMainEngineBreak, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.SPA_FO_DEBALLAST_TIMER, (float?)_noonReport.FuelRob.SpaLsfoDeball, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.SPA_FO_TNK_CLEANING_TIMER, (float?)_noonReport.FuelRob.SpaLsfoTnkClean, null, _noonReport.FuelRob.SpaId));
                // The SPA terms are cast to float before adding, and the whole sum is cast to
                // float again, so the row always receives a non-null number. For example,
                // LsfoMainEngine 8 and SpaLsfoTnkClean 2 with the rest null give 10.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LSFO, ConsumptionCategoryAttribute.TOTAL_CONSUMPTION, (float)( (float)(_noonReport.FuelRob.SpaLsfoTnkClean ?? 0) + (_noonReport.FuelRob.LsfoMainEngine ?? 0) + (_noonReport.FuelRob.LsfoMainEngineBreak ?? 0) + (_noonReport.FuelRob.LsfoConsumption ?? 0) + (_noonReport.FuelRob.LsfoBoiler ?? 0) + (_noonReport.FuelRob.LsfoCargoHeat ?? 0) + (_noonReport.FuelRob.LsfoOther ?? 0)
                                    + (float)(_noonReport.FuelRob.SpaLsfoInert ?? 0) + (float)(_noonReport.FuelRob.SpaLsfoDeball ?? 0)), null, _noonReport.FuelRob.SpaId));

                // The DO rows follow the same fifteen-category order. Their SPA fields are passed
                // without casts and are summed the same way as the FO ones.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.ROB_RECEIVED, _previousSeaPassageDetails?.Do ?? 0, _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                // This report's DO sulphur goes in the value, and the previous passage's DO
                // sulphur goes in the fourth argument, null without a previous passage.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.ROB_SULFUR_CONTENT, _noonReport.FuelRob.DoSulphur, _previousSeaPassageDetails?.DoSulphur, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.MAIN_ENGINE, _noonReport.FuelRob.DoMainEngine, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.FO_CONSUMPTION, _noonReport.FuelRob.DoConsumption, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.BOILER, _noonReport.FuelRob.DoBoiler, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.SPA_INERT_GAS, _noonReport.FuelRob.SpaDoInert, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.SPA_SILENCE_TIMER,null,null,_noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.CARGO_HEAT, _noonReport.FuelRob.DoCargoHeat, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.OTHER, _noonReport.FuelRob.DoOther, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.SPA_DECARBONISATIONTIMER,null,null,_noonReport.FuelRob.SpaId));
                // For example, SpaId null outside NRS mode with a previous Do of 40 gives 40 here.
                // With a SpaId present, DoRob is used even when the previous passage holds 40.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.ROB, !isSpaNotAvailable ? _noonReport.FuelRob.DoRob :  (_previousSeaPassageDetails?.Do ?? 0), _previousSeaPassageDetails?.DoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.MAIN_ENGINE_BREAK, _noonReport.FuelRob.DoMainEngineBreak, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.SPA_FO_DEBALLAST_TIMER, _noonReport.FuelRob.SpaDoDeball, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.SPA_FO_TNK_CLEANING_TIMER, _noonReport.FuelRob.SpaDoTnkClean, null, _noonReport.FuelRob.SpaId));
                // Nine DO terms with nulls as 0. For example, DoMainEngine 3, DoConsumption 1 and
                // SpaDoDeball 0.5 with the rest null give 4.5.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.DO, ConsumptionCategoryAttribute.TOTAL_CONSUMPTION, (_noonReport.FuelRob.SpaDoTnkClean ?? 0) + (_noonReport.FuelRob.DoMainEngine ?? 0) + (_noonReport.FuelRob.DoMainEngineBreak ?? 0) + (_noonReport.FuelRob.DoConsumption ?? 0) + (_noonReport.FuelRob.DoBoiler ?? 0) + (_noonReport.FuelRob.DoCargoHeat ?? 0) + (_noonReport.FuelRob.DoOther ?? 0)
                                    + (_noonReport.FuelRob.SpaDoInert ?? 0) + (_noonReport.FuelRob.SpaDoDeball ?? 0), null, _noonReport.FuelRob.SpaId));

                // The GO rows repeat the pattern, reading the Go fields and the previous passage's
                // Go, GoCapacity and GoSulphur.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.ROB_RECEIVED, _previousSeaPassageDetails?.Go ?? 0, _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.ROB_SULFUR_CONTENT, _noonReport.FuelRob.GoSulphur, _previousSeaPassageDetails?.GoSulphur, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.MAIN_ENGINE, _noonReport.FuelRob.GoMainEngine, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.FO_CONSUMPTION, _noonReport.FuelRob.GoConsumption, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.BOILER, _noonReport.FuelRob.GoBoiler, null, _noonReport.FuelRob.SpaId));
                // As with LSFO, the SPA GO inert, deballast and tank cleaning figures are cast to
                // float? before they are passed, here and in the two rows below.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.SPA_INERT_GAS, (float?)_noonReport.FuelRob.SpaGoInert, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.SPA_SILENCE_TIMER,null,null,_noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.CARGO_HEAT, _noonReport.FuelRob.GoCargoHeat, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.OTHER, _noonReport.FuelRob.GoOther, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.SPA_DECARBONISATIONTIMER,null,null,_noonReport.FuelRob.SpaId));
                // The fallback to the previous passage's Go, or 0, applies only when
                // isSpaNotAvailable is true; otherwise GoRob is passed unchanged.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.ROB, !isSpaNotAvailable ?  _noonReport.FuelRob.GoRob : (_previousSeaPassageDetails?.Go ?? 0), _previousSeaPassageDetails?.GoCapacity, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.MAIN_ENGINE_BREAK, _noonReport.FuelRob.GoMainEngineBreak, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.SPA_FO_DEBALLAST_TIMER, (float?)_noonReport.FuelRob.SpaGoDeball, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.SPA_FO_TNK_CLEANING_TIMER, (float?)_noonReport.FuelRob.SpaGoTnkClean, null, _noonReport.FuelRob.SpaId));
                // Here only the three SPA terms carry a float cast, and there is no cast around
                // the whole sum as the LSFO total has. Nulls still count as 0, so GoMainEngine 5
                // and SpaGoInert 1 with the rest null give 6.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.GO, ConsumptionCategoryAttribute.TOTAL_CONSUMPTION, (float)(_noonReport.FuelRob.SpaGoTnkClean ?? 0) + (_noonReport.FuelRob.GoMainEngine ?? 0) + (_noonReport.FuelRob.GoMainEngineBreak ?? 0) + (_noonReport.FuelRob.GoConsumption ?? 0) + (_noonReport.FuelRob.GoBoiler ?? 0) + (_noonReport.FuelRob.GoCargoHeat ?? 0) + (_noonReport.FuelRob.GoOther ?? 0)
                                    + (float)(_noonReport.FuelRob.SpaGoInert ?? 0) + (float)(_noonReport.FuelRob.SpaGoDeball ?? 0), null, _noonReport.FuelRob.SpaId));

                // Every LNG cargo value is cast to float?. The received row casts the previous
                // LngCargo before ?? 0 applies, so a missing previous passage or a null value
                // gives 0.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.ROB_RECEIVED, (float?)(_previousSeaPassageDetails?.LngCargo) ?? 0, _previousSeaPassageDetails?.LngCargoCapacity, _noonReport.FuelRob.SpaId));
                // No sulphur figure is read for LNG cargo. The row is still added with null value
                // and null fourth argument, keeping fifteen rows for this fuel like the others.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.ROB_SULFUR_CONTENT, null, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.MAIN_ENGINE, (float?)_noonReport.FuelRob.LngCargoMainEngine, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.FO_CONSUMPTION, (float?)_noonReport.FuelRob.LngCargoConsumption, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.BOILER, (float?)_noonReport.FuelRob.LngCargoBoiler, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.SPA_INERT_GAS, (float?)_noonReport.FuelRob.SpaLngCargoInert, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.SPA_SILENCE_TIMER,null,null,_noonReport.FuelRob.SpaId));
                // The cargo heat figure comes from LngcargoCargoHeat, the same field that the LNG
                // cargo total reads for its cargo heat term.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.CARGO_HEAT, (float?)_noonReport.FuelRob.LngcargoCargoHeat, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.OTHER, (float?)_noonReport.FuelRob.LngCargoOther, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.SPA_DECARBONISATIONTIMER,null,null,_noonReport.FuelRob.SpaId));
                // The LNG cargo ROB row is always null in both value and fourth argument, whatever
                // isSpaNotAvailable holds. No previous capacity is passed for it, unlike the ROB
                // rows of the other five fuels.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.ROB, null, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.MAIN_ENGINE_BREAK, (float?)_noonReport.FuelRob.LngCargoMainEngineBreak, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.SPA_FO_DEBALLAST_TIMER, (float?)_noonReport.FuelRob.SpaLngCargoDeball, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.SPA_FO_TNK_CLEANING_TIMER, (float?)_noonReport.FuelRob.SpaLngCargoTnkClean, null, _noonReport.FuelRob.SpaId));
                // The nine LNG cargo terms are added in their own type, with nulls as 0, and only
                // the finished sum is cast to float?. For example, LngCargoBoiler 3 and
                // LngCargoOther 1 with the rest null give 4.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG_CARGO, ConsumptionCategoryAttribute.TOTAL_CONSUMPTION, (float?)((_noonReport.FuelRob.SpaLngCargoTnkClean ?? 0) + (_noonReport.FuelRob.LngCargoMainEngine ?? 0) + (_noonReport.FuelRob.LngCargoMainEngineBreak ?? 0) + (_noonReport.FuelRob.LngCargoConsumption ?? 0) + (_noonReport.FuelRob.LngCargoBoiler ?? 0) + (_noonReport.FuelRob.LngcargoCargoHeat ?? 0) + (_noonReport.FuelRob.LngCargoOther ?? 0)
                                    + (_noonReport.FuelRob.SpaLngCargoInert ?? 0) + (_noonReport.FuelRob.SpaLngCargoDeball ?? 0)), null, _noonReport.FuelRob.SpaId));

                // The LNG received row mirrors the LNG cargo one: it casts the previous Lng and
                // falls back to 0, with LngCapacity as the fourth argument.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.ROB_RECEIVED, (float?)(_previousSeaPassageDetails?.Lng) ?? 0, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                // As for LNG cargo, the LNG sulphur row is added with no value and no previous
                // figure.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.ROB_SULFUR_CONTENT, null, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.MAIN_ENGINE, (float?)_noonReport.FuelRob.LngMainEngine, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.FO_CONSUMPTION, (float?)_noonReport.FuelRob.LngConsumption, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.BOILER, (float?)_noonReport.FuelRob.LngBoiler, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.SPA_INERT_GAS, (float?)_noonReport.FuelRob.SpaLngInert, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.SPA_SILENCE_TIMER,null,null,_noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.CARGO_HEAT, (float?)_noonReport.FuelRob.LngCargoHeat, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.OTHER, (float?)_noonReport.FuelRob.LngOther, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.SPA_DECARBONISATIONTIMER,null,null,_noonReport.FuelRob.SpaId));
                // Because ?? binds more tightly than ?:, the fallback reads as previous Lng ?? 0
                // only in the branch taken when isSpaNotAvailable is true. When it is false,
                // LngRob is passed even when null. For example, a previous Lng of 35 gives 35 in
                // the fallback branch, and no previous passage gives 0.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.ROB, !isSpaNotAvailable ? (float?)_noonReport.FuelRob.LngRob :  (float?)(_previousSeaPassageDetails?.Lng) ?? 0, _previousSeaPassageDetails?.LngCapacity, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.MAIN_ENGINE_BREAK, (float?)_noonReport.FuelRob.LngMainEngineBreak, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.SPA_FO_DEBALLAST_TIMER, (float?)_noonReport.FuelRob.SpaLngDeball, null, _noonReport.FuelRob.SpaId));
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.SPA_FO_TNK_CLEANING_TIMER, (float?)_noonReport.FuelRob.SpaLngTnkClean, null, _noonReport.FuelRob.SpaId));
                // As with LNG cargo, the LNG sum is worked out before the single cast to float?.
                // For example, LngMainEngine 20 and SpaLngTnkClean 2 with the rest null give 22.
                fuelRobDetails.Add(GetFuelROBDetail(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.LNG, ConsumptionCategoryAttribute.TOTAL_CONSUMPTION, (float?)((_noonReport.FuelRob.SpaLngTnkClean ?? 0) + (_noonReport.FuelRob.LngMainEngine ?? 0) + (_noonReport.FuelRob.LngMainEngineBreak ?? 0) + (_noonReport.FuelRob.LngConsumption ?? 0) + (_noonReport.FuelRob.LngBoiler ?? 0) + (_noonReport.FuelRob.LngCargoHeat ?? 0) + (_noonReport.FuelRob.LngOther ?? 0)
                                    + (_noonReport.FuelRob.SpaLngInert ?? 0) + (_noonReport.FuelRob.SpaLngDeball ?? 0)), null, _noonReport.FuelRob.SpaId));
            }

            // None of the Add calls is conditional, so a list that exists always holds every row
            // built above, never only part of them; null comes back only from the failed guard.
            return fuelRobDetails;
        }
    }
}
