/*
 * Builds the fuel remaining-on-board grid for a sea passage noon report as one flat list of
 * PortEventAttributeDetail rows. GetFuelROBDetail makes each row from a fuel type, a consumption
 * category, a value, a second value and the report's SpaId. Values come from two fields the view
 * model already holds. The current report's FuelRob supplies consumers, sulphur and stored ROB,
 * and _previousSeaPassageDetails supplies carried-over quantities, capacities and the previous
 * sulphur. _noonReport and _parameter must be loaded before the call. This method only reads those
 * fields, so calling it again on unchanged state builds the same rows.
 */
using System.Collections.Generic;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System.ServiceModel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    /// <summary>
    /// Add Edit Sea Passage Noon Report View Model class
    /// </summary>
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        #region [Methods]


        /// <summary>
        /// Get fuel Rob list
        /// </summary>
        /// <returns>PEA Details</returns>
        private List<PortEventAttributeDetail> GetFuelRobList()
        {
            // This stays null, not an empty list, when the report, its FuelRob or the parameter is
            // missing. Callers must tell "no data" (null) apart from a built list.
            List<PortEventAttributeDetail> fuelRob = null;

            // FuelRob and _parameter are both read below without further null checks, so all three
            // conditions must hold before any row is built.
            if (_noonReport != null
                && _noonReport.FuelRob != null
                && _parameter != null)
            {
                // Rows are added in a fixed order: fifteen categories per fuel type, and fuel
                // types in the order FO, LSFO, DO, GO, LNG cargo, LNG. Every fuel type repeats the
                // same category sequence. When adding or moving a category, do it for every fuel
                // type in the same place, so the blocks keep the same layout.
                fuelRob = new List<PortEventAttributeDetail>();

                // A new consumption entry is one whose report has no SpaId yet, outside NRS mode.
                // Only for such an entry do the RobValue rows take the previous report's remaining
                // on board. In NRS mode, or once the report has a SpaId, they show the stored ROB
                // from the current report. For example, a new entry with a previous FO of 120.5
                // shows 120.5 in the FO RobValue row, whatever FoRob holds.
                var isNewConsumption = string.IsNullOrWhiteSpace(_noonReport.FuelRob.SpaId)
                                       && !_parameter.IsNrsMode;

                #region [F.O.]

                // The DailyConsumption row of each fuel type holds the previous report's remaining
                // quantity, not a figure from the current report. It falls back to 0 when there
                // are no previous details. Its capacity stays null in that case, because capacity
                // has no fallback.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.DailyConsumption,
                                             _previousSeaPassageDetails?.Fo ?? 0,
                                             _previousSeaPassageDetails?.FoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // The sulphur row shows the current report's sulphur value. The previous report's
                // sulphur goes into the second slot of the row, so both can sit side by side.
                // Either one may be null.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.FOSulphur,
                                             _noonReport.FuelRob.FoSulphur,
                                             _previousSeaPassageDetails?.FoSulphur,
                                             _noonReport.FuelRob.SpaId));
                // Every consumer row passes null as its second value. Only the DailyConsumption,
                // RobValue and sulphur rows carry a capacity or a previous figure there.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.FOMainEngine,
                                             _noonReport.FuelRob.FoMainEngine,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // FO block position 3, list index 3. The FOPaidManual category is fed from the
                // FoConsumption field. FoConsumption is also one of the nine terms of the FO
                // total, so changing the field used here means changing the total too.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.FOPaidManual,
                                             _noonReport.FuelRob.FoConsumption,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 4. The FOPaidAutomatic category is fed from FoBoiler, which the FO
                // total adds as well. If FoBoiler is 1.5, this row gets 1.5 and the total grows by
                // 1.5.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.FOPaidAutomatic,
                                             _noonReport.FuelRob.FoBoiler,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 5. SpaFoInert goes in unchanged, with no HasValue check, so a null
                // field reaches GetFuelROBDetail as null. The FO total below still counts that
                // null as zero.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.DailyConsumptionInertized,
                                             _noonReport.FuelRob.SpaFoInert,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // The cleaning row never gets a value. Each fuel type still adds it with nulls so
                // that the category is present in every block.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.DailyConsumptionCleaning,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 7, after the empty cleaning row at index 6. FoCargoHeat feeds the
                // FuelOilCargoHeating category and is a term of the FO total.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.FuelOilCargoHeating,
                                             _noonReport.FuelRob.FoCargoHeat,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 8. The SwimmingPool category takes FoOther. For example, an FoOther
                // of 0.3 appears here as 0.3 and adds 0.3 to the FO Consumption row at index 14.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.SwimmingPool,
                                             _noonReport.FuelRob.FoOther,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // The Series row is added with no value and no capacity for every fuel type. It
                // keeps its place in the category sequence.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.Series,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // When isNewConsumption is true, a missing previous report gives 0, not null, so
                // the row always shows a number. When it is false, FoRob is passed as it is and
                // may be null. The capacity always comes from the previous report, whichever
                // branch supplies the value.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.RobValue,
                                             isNewConsumption ? _previousSeaPassageDetails?.Fo ?? 0
                                                              : _noonReport.FuelRob.FoRob,
                                             _previousSeaPassageDetails?.FoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // List index 11. The consumer rows are split by the Series and RobValue rows at
                // indexes 9 and 10. Code that walks the list by position must skip those two to
                // reach the main engine break figure from FoMainEngineBreak.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.FOMainEngineBreak,
                                             _noonReport.FuelRob.FoMainEngineBreak,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 12. SpaFoDeball feeds DeballastingInertisation directly, and the FO
                // total counts it as zero when it is null.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.DeballastingInertisation,
                                             _noonReport.FuelRob.SpaFoDeball,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 13, the last consumer row of the FO block. SpaFoTnkClean is also the
                // first term of the FO total that follows at index 14.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.TankCleaning,
                                             _noonReport.FuelRob.SpaFoTnkClean,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // The FO total adds all nine consumer fields of the current report, each null
                // counted as zero. For example, main engine 18.2, boiler 1.5 and cargo heating
                // 0.8, with the rest null, give 20.5. The total is always built from the current
                // report, even for a new consumption entry, so it reads 0 when no consumer field
                // is filled. If a consumer row is added above, add its field here as well, or the
                // total will not match the rows.
                fuelRob.Add(GetFuelROBDetail(FuelType.FO,
                                             ConsumptionCategoryAttribute.Consumption,
                                             (_noonReport.FuelRob.SpaFoTnkClean ?? 0)
                                             + (_noonReport.FuelRob.FoMainEngine ?? 0)
                                             + (_noonReport.FuelRob.FoMainEngineBreak ?? 0)
                                             + (_noonReport.FuelRob.FoConsumption ?? 0)
                                             + (_noonReport.FuelRob.FoBoiler ?? 0)
                                             + (_noonReport.FuelRob.FoCargoHeat ?? 0)
                                             + (_noonReport.FuelRob.FoOther ?? 0)
                                             + (_noonReport.FuelRob.SpaFoInert ?? 0)
                                             + (_noonReport.FuelRob.SpaFoDeball ?? 0),
                                             null,
                                             _noonReport.FuelRob.SpaId));

                #endregion

                #region [LSFO]

                // The LSFO block follows the same fifteen-category layout as FO. Its remaining
                // quantity and capacity are read from the previous report's LSFO fields.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.DailyConsumption,
                                             _previousSeaPassageDetails?.Lsfo ?? 0,
                                             _previousSeaPassageDetails?.LsfoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // LSFO sulphur, list index 16. Unlike RobValue, this row ignores isNewConsumption,
                // so a new entry still gets whatever LsfoSulphur the current FuelRob holds. The
                // previous LsfoSulphur goes in the second slot.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.FOSulphur,
                                             _noonReport.FuelRob.LsfoSulphur,
                                             _previousSeaPassageDetails?.LsfoSulphur,
                                             _noonReport.FuelRob.SpaId));
                // List index 17. LsfoMainEngine is passed without conversion and is the second
                // term of the LSFO total. For example, 10 here plus nothing else gives an LSFO
                // total of 10.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.FOMainEngine,
                                             _noonReport.FuelRob.LsfoMainEngine,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 18. As in FO, the FOPaidManual category takes the Consumption field,
                // here LsfoConsumption. The same field is summed in the LSFO total.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.FOPaidManual,
                                             _noonReport.FuelRob.LsfoConsumption,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 19. LsfoBoiler feeds FOPaidAutomatic. The LSFO total also adds it,
                // treating null as zero.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.FOPaidAutomatic,
                                             _noonReport.FuelRob.LsfoBoiler,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // Several LSFO fields are converted to float? explicitly, and a missing value is
                // kept as null rather than turned into 0. An empty consumer then shows as blank,
                // not as zero.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.DailyConsumptionInertized,
                                             _noonReport.FuelRob.SpaLsfoInert.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLsfoInert : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 21. The LSFO cleaning row is added with both values null, matching
                // index 6 in the FO block, so each block keeps its fifteen rows.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.DailyConsumptionCleaning,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 22. LsfoCargoHeat feeds the cargo heating category without
                // conversion, unlike the inerting and tank cleaning fields of this block.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.FuelOilCargoHeating,
                                             _noonReport.FuelRob.LsfoCargoHeat,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 23. LsfoOther fills the SwimmingPool category, the same mapping FO
                // uses for FoOther.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.SwimmingPool,
                                             _noonReport.FuelRob.LsfoOther,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 24, the LSFO Series row. It has no value or capacity, and it sits
                // just before the RobValue row at index 25.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.Series,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // For a new consumption entry this takes the previous LSFO quantity, or 0 when
                // there is none. Otherwise it takes the current LsfoRob.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.RobValue,
                                             isNewConsumption ? _previousSeaPassageDetails?.Lsfo ?? 0
                                                              : _noonReport.FuelRob.LsfoRob,
                                             _previousSeaPassageDetails?.LsfoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // List index 26. LsfoMainEngineBreak is passed as it is and is the third term of
                // the LSFO total.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.FOMainEngineBreak,
                                             _noonReport.FuelRob.LsfoMainEngineBreak,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 27. The conditional passes null when SpaLsfoDeball is empty and a
                // float? otherwise. The total counts that same null as zero, so an empty row does
                // not change the sum.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.DeballastingInertisation,
                                             _noonReport.FuelRob.SpaLsfoDeball.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLsfoDeball : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 28. If SpaLsfoTnkClean is 2.5 it is passed as 2.5f. When it is null,
                // the row gets null while the LSFO total adds 0.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.TankCleaning,
                                             _noonReport.FuelRob.SpaLsfoTnkClean.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLsfoTnkClean : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // The LSFO total casts the tank cleaning, inerting and deballasting terms to float
                // before adding them, so the whole sum is float. Nulls count as zero here too. For
                // example, main engine 10 plus tank cleaning 2.5 gives 12.5.
                fuelRob.Add(GetFuelROBDetail(FuelType.LowSulphurFuelOil,
                                             ConsumptionCategoryAttribute.Consumption,
                                             (float)(_noonReport.FuelRob.SpaLsfoTnkClean ?? 0)
                                             + (_noonReport.FuelRob.LsfoMainEngine ?? 0)
                                             + (_noonReport.FuelRob.LsfoMainEngineBreak ?? 0)
                                             + (_noonReport.FuelRob.LsfoConsumption ?? 0)
                                             + (_noonReport.FuelRob.LsfoBoiler ?? 0)
                                             + (_noonReport.FuelRob.LsfoCargoHeat ?? 0)
                                             + (_noonReport.FuelRob.LsfoOther ?? 0)
                                             + (float)(_noonReport.FuelRob.SpaLsfoInert ?? 0)
                                             + (float)(_noonReport.FuelRob.SpaLsfoDeball ?? 0),
                                             null,
                                             _noonReport.FuelRob.SpaId));

                #endregion

                #region [DO]

                // The DO block repeats the FO layout and the same null-as-zero total rule. Its
                // figures come from the DO fields of the current and previous reports.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.DailyConsumption,
                                             _previousSeaPassageDetails?.Do ?? 0,
                                             _previousSeaPassageDetails?.DoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // DO sulphur, list index 31. The current DoSulphur is the value, and the previous
                // report's DoSulphur goes in the second slot. Without a previous report that slot
                // is null.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.FOSulphur,
                                             _noonReport.FuelRob.DoSulphur,
                                             _previousSeaPassageDetails?.DoSulphur,
                                             _noonReport.FuelRob.SpaId));
                // List index 32. DoMainEngine feeds FOMainEngine unchanged and is summed into the
                // DO total at index 44.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.FOMainEngine,
                                             _noonReport.FuelRob.DoMainEngine,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 33. DoConsumption fills the FOPaidManual category, the same
                // field-to-category mapping as FO and LSFO.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.FOPaidManual,
                                             _noonReport.FuelRob.DoConsumption,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 34. DoBoiler fills FOPaidAutomatic, and the DO total adds it with
                // null as zero.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.FOPaidAutomatic,
                                             _noonReport.FuelRob.DoBoiler,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 35. SpaDoInert is passed without a HasValue check, as in FO. A null
                // field therefore reaches GetFuelROBDetail as null.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.DailyConsumptionInertized,
                                             _noonReport.FuelRob.SpaDoInert,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 36. This is the DO cleaning placeholder with no value and no
                // capacity.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.DailyConsumptionCleaning,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 37. DoCargoHeat feeds cargo heating and is one of the nine DO total
                // terms.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.FuelOilCargoHeating,
                                             _noonReport.FuelRob.DoCargoHeat,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 38. DoOther fills the SwimmingPool category, matching FoOther and
                // LsfoOther in the earlier blocks.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.SwimmingPool,
                                             _noonReport.FuelRob.DoOther,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 39, the DO Series row, which keeps the category sequence in step with
                // the other blocks.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.Series,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 40. For a new entry the previous Do value is used. With no previous
                // report that gives 0. For a saved report or in NRS mode the stored DoRob is
                // passed, and it may be null. Capacity always comes from the previous DoCapacity.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.RobValue,
                                             isNewConsumption ? _previousSeaPassageDetails?.Do ?? 0
                                                              : _noonReport.FuelRob.DoRob,
                                             _previousSeaPassageDetails?.DoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // List index 41. DoMainEngineBreak is passed unchanged and is also a term of the
                // DO total.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.FOMainEngineBreak,
                                             _noonReport.FuelRob.DoMainEngineBreak,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 42. SpaDoDeball feeds DeballastingInertisation directly, and the
                // total treats null as zero.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.DeballastingInertisation,
                                             _noonReport.FuelRob.SpaDoDeball,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 43. SpaDoTnkClean is the last DO consumer row. It also opens the DO
                // total at index 44.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.TankCleaning,
                                             _noonReport.FuelRob.SpaDoTnkClean,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // The DO total adds the same nine consumers as FO, using the DO fields.
                fuelRob.Add(GetFuelROBDetail(FuelType.DO,
                                             ConsumptionCategoryAttribute.Consumption,
                                             (_noonReport.FuelRob.SpaDoTnkClean ?? 0)
                                             + (_noonReport.FuelRob.DoMainEngine ?? 0)
                                             + (_noonReport.FuelRob.DoMainEngineBreak ?? 0)
                                             + (_noonReport.FuelRob.DoConsumption ?? 0)
                                             + (_noonReport.FuelRob.DoBoiler ?? 0)
                                             + (_noonReport.FuelRob.DoCargoHeat ?? 0)
                                             + (_noonReport.FuelRob.DoOther ?? 0)
                                             + (_noonReport.FuelRob.SpaDoInert ?? 0)
                                             + (_noonReport.FuelRob.SpaDoDeball ?? 0),
                                             null,
                                             _noonReport.FuelRob.SpaId));

                #endregion

                #region [G.O.]

                // The GO block repeats the layout. Several of its values are converted to float?
                // as in LSFO, so that missing values stay null.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.DailyConsumption,
                                             _previousSeaPassageDetails?.Go ?? 0,
                                             _previousSeaPassageDetails?.GoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // GO sulphur, list index 46. The current GoSulphur is the value and the previous
                // GoSulphur is the second slot. Either may be null independently.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.FOSulphur,
                                             _noonReport.FuelRob.GoSulphur,
                                             _previousSeaPassageDetails?.GoSulphur,
                                             _noonReport.FuelRob.SpaId));
                // List index 47. GoMainEngine goes in unchanged. For example, 5 here with every
                // other GO consumer empty gives a GO total of 5.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.FOMainEngine,
                                             _noonReport.FuelRob.GoMainEngine,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 48. GoConsumption fills FOPaidManual, consistent with the other
                // liquid fuel blocks.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.FOPaidManual,
                                             _noonReport.FuelRob.GoConsumption,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 49. GoBoiler fills FOPaidAutomatic and is a term of the GO total.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.FOPaidAutomatic,
                                             _noonReport.FuelRob.GoBoiler,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 50. The conditional keeps a missing SpaGoInert as null and converts a
                // present one to float?, as in the LSFO block.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.DailyConsumptionInertized,
                                             _noonReport.FuelRob.SpaGoInert.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaGoInert : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 51, the GO cleaning placeholder with both values null.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.DailyConsumptionCleaning,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 52. GoCargoHeat feeds cargo heating without conversion.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.FuelOilCargoHeating,
                                             _noonReport.FuelRob.GoCargoHeat,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 53. GoOther fills the SwimmingPool category.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.SwimmingPool,
                                             _noonReport.FuelRob.GoOther,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 54, the GO Series row, which is empty like every other Series row.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.Series,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 55. For a new entry the previous Go value is used. A previous Go of
                // 40 gives 40, and no previous report gives 0. Otherwise the stored GoRob is
                // passed. Capacity is the previous GoCapacity in both cases.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.RobValue,
                                             isNewConsumption ? _previousSeaPassageDetails?.Go ?? 0
                                                              : _noonReport.FuelRob.GoRob,
                                             _previousSeaPassageDetails?.GoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // List index 56. GoMainEngineBreak is passed unchanged and summed into the GO
                // total.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.FOMainEngineBreak,
                                             _noonReport.FuelRob.GoMainEngineBreak,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 57. A null SpaGoDeball stays null in the row, but the GO total adds
                // it as zero after the float cast.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.DeballastingInertisation,
                                             _noonReport.FuelRob.SpaGoDeball.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaGoDeball : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 58. SpaGoTnkClean is converted to float? when present. The same field
                // is the first term of the GO total at index 59.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.TankCleaning,
                                             _noonReport.FuelRob.SpaGoTnkClean.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaGoTnkClean : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // The GO total casts its tank cleaning, inerting and deballasting terms to float
                // before adding them, the same way as LSFO.
                fuelRob.Add(GetFuelROBDetail(FuelType.GO,
                                             ConsumptionCategoryAttribute.Consumption,
                                             (float)(_noonReport.FuelRob.SpaGoTnkClean ?? 0)
                                             + (_noonReport.FuelRob.GoMainEngine ?? 0)
                                             + (_noonReport.FuelRob.GoMainEngineBreak ?? 0)
                                             + (_noonReport.FuelRob.GoConsumption ?? 0)
                                             + (_noonReport.FuelRob.GoBoiler ?? 0)
                                             + (_noonReport.FuelRob.GoCargoHeat ?? 0)
                                             + (_noonReport.FuelRob.GoOther ?? 0)
                                             + (float)(_noonReport.FuelRob.SpaGoInert ?? 0)
                                             + (float)(_noonReport.FuelRob.SpaGoDeball ?? 0),
                                             null,
                                             _noonReport.FuelRob.SpaId));

                #endregion

                #region [LNG Cargo/ Boil off Gas]

                // The LNG cargo quantity is converted to float? after the 0 fallback, so the row
                // gets a float value even when there is no previous report.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.DailyConsumption,
                                             (float?)(_previousSeaPassageDetails?.LngCargo ?? 0),
                                             _previousSeaPassageDetails?.LngCargoCapacity,
                                             _noonReport.FuelRob.SpaId));
                // LNG types have no sulphur figure, so the sulphur row is added with nulls to keep
                // the category position.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.FOSulphur,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // LNG cargo main engine, list index 62. Every LNG cargo consumer row from here to
                // index 73 uses the same HasValue conditional, so missing values are passed as
                // null.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.FOMainEngine,
                                             _noonReport.FuelRob.LngCargoMainEngine.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngCargoMainEngine : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 63. LngCargoConsumption fills FOPaidManual, keeping the
                // field-to-category mapping of the fuel oil blocks.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.FOPaidManual,
                                             _noonReport.FuelRob.LngCargoConsumption.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngCargoConsumption : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 64. LngCargoBoiler fills FOPaidAutomatic and is a term of the LNG
                // cargo total.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.FOPaidAutomatic,
                                             _noonReport.FuelRob.LngCargoBoiler.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngCargoBoiler : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 65. SpaLngCargoInert is converted when present and left null
                // otherwise.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.DailyConsumptionInertized,
                                             _noonReport.FuelRob.SpaLngCargoInert.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLngCargoInert : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 66, the LNG cargo cleaning placeholder.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.DailyConsumptionCleaning,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 67. The cargo heating row reads LngcargoCargoHeat, with a lower-case
                // "c" in "cargo". The total below reads the same field.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.FuelOilCargoHeating,
                                             _noonReport.FuelRob.LngcargoCargoHeat.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngcargoCargoHeat : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 68. LngCargoOther fills the SwimmingPool category.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.SwimmingPool,
                                             _noonReport.FuelRob.LngCargoOther.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngCargoOther : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 69, the LNG cargo Series row. It is followed by the empty RobValue
                // row at index 70.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.Series,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // This LNG cargo ROB row is added with no value and no capacity in every mode.
                // isNewConsumption has no effect on it.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.RobValue,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 71. LngCargoMainEngineBreak is converted to float? when present and
                // is also summed in the total.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.FOMainEngineBreak,
                                             _noonReport.FuelRob.LngCargoMainEngineBreak.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngCargoMainEngineBreak : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 72. SpaLngCargoDeball goes into DeballastingInertisation, with null
                // kept as null.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.DeballastingInertisation,
                                             _noonReport.FuelRob.SpaLngCargoDeball.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLngCargoDeball : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 73. SpaLngCargoTnkClean is the last LNG cargo consumer and the first
                // term of its total at index 74.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.TankCleaning,
                                             _noonReport.FuelRob.SpaLngCargoTnkClean.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLngCargoTnkClean : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // The LNG cargo terms are added in their own type and converted to float once, at
                // the end. With nulls as zero, main engine 30 and boiler 4 give 34.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNGCargo,
                                             ConsumptionCategoryAttribute.Consumption,
                                             (float)((_noonReport.FuelRob.SpaLngCargoTnkClean ?? 0)
                                                     + (_noonReport.FuelRob.LngCargoMainEngine ?? 0)
                                                     + (_noonReport.FuelRob.LngCargoMainEngineBreak ?? 0)
                                                     + (_noonReport.FuelRob.LngCargoConsumption ?? 0)
                                                     + (_noonReport.FuelRob.LngCargoBoiler ?? 0)
                                                     + (_noonReport.FuelRob.LngcargoCargoHeat ?? 0)
                                                     + (_noonReport.FuelRob.LngCargoOther ?? 0)
                                                     + (_noonReport.FuelRob.SpaLngCargoInert ?? 0)
                                                     + (_noonReport.FuelRob.SpaLngCargoDeball ?? 0)),
                                             null,
                                             _noonReport.FuelRob.SpaId));

                #endregion

                #region [LNG LBF/ Lean Burn Fuel]

                // The LNG block takes its remaining quantity and capacity from the previous
                // report's Lng fields, with the same 0 fallback for the quantity.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.DailyConsumption,
                                             (float?)(_previousSeaPassageDetails?.Lng ?? 0),
                                             _previousSeaPassageDetails?.LngCapacity,
                                             _noonReport.FuelRob.SpaId));
                // As with LNG cargo, the sulphur row is a placeholder with no values.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.FOSulphur,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // LNG main engine, list index 77. As in the LNG cargo block, each consumer field
                // is converted to float? only when it has a value.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.FOMainEngine,
                                             _noonReport.FuelRob.LngMainEngine.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngMainEngine : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 78. LngConsumption fills FOPaidManual and is a term of the LNG total.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.FOPaidManual,
                                             _noonReport.FuelRob.LngConsumption.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngConsumption : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 79. LngBoiler fills FOPaidAutomatic. For example, a boiler figure of
                // 4 with the rest empty gives an LNG total of 4.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.FOPaidAutomatic,
                                             _noonReport.FuelRob.LngBoiler.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngBoiler : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 80. SpaLngInert is converted when present and passed as null when
                // absent.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.DailyConsumptionInertized,
                                             _noonReport.FuelRob.SpaLngInert.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLngInert : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 81, the LNG cleaning placeholder with both values null.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.DailyConsumptionCleaning,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 82. LngCargoHeat feeds the cargo heating category of the LNG block.
                // It is a different field from LngcargoCargoHeat used in the LNG cargo block.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.FuelOilCargoHeating,
                                             _noonReport.FuelRob.LngCargoHeat.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngCargoHeat : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 83. LngOther fills the SwimmingPool category.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.SwimmingPool,
                                             _noonReport.FuelRob.LngOther.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngOther : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 84, the LNG Series row, placed just before the RobValue row at index
                // 85.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.Series,
                                             null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // For a new consumption entry this shows the previous LNG quantity, as float?, or
                // 0 when there is none.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.RobValue,
                                             isNewConsumption ? (float?)(_previousSeaPassageDetails?.Lng ?? 0)
                                                              : _noonReport.FuelRob.FoRob,
                                             _previousSeaPassageDetails?.LngCapacity,
                                             _noonReport.FuelRob.SpaId));
                // List index 86. LngMainEngineBreak is converted to float? when present and is
                // summed into the LNG total.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.FOMainEngineBreak,
                                             _noonReport.FuelRob.LngMainEngineBreak.HasValue ?
                                                 (float?)_noonReport.FuelRob.LngMainEngineBreak : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 87. SpaLngDeball goes into DeballastingInertisation, and a null field
                // stays null.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.DeballastingInertisation,
                                             _noonReport.FuelRob.SpaLngDeball.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLngDeball : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // List index 88, the last consumer row of the list. SpaLngTnkClean also opens the
                // LNG total, which is the final row at index 89.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.TankCleaning,
                                             _noonReport.FuelRob.SpaLngTnkClean.HasValue ?
                                                 (float?)_noonReport.FuelRob.SpaLngTnkClean : null,
                                             null,
                                             _noonReport.FuelRob.SpaId));
                // The LNG total is summed first and converted to float once. Nulls count as zero.
                fuelRob.Add(GetFuelROBDetail(FuelType.LNG,
                                             ConsumptionCategoryAttribute.Consumption,
                                             (float)((_noonReport.FuelRob.SpaLngTnkClean ?? 0)
                                                     + (_noonReport.FuelRob.LngMainEngine ?? 0)
                                                     + (_noonReport.FuelRob.LngMainEngineBreak ?? 0)
                                                     + (_noonReport.FuelRob.LngConsumption ?? 0)
                                                     + (_noonReport.FuelRob.LngBoiler ?? 0)
                                                     + (_noonReport.FuelRob.LngCargoHeat ?? 0)
                                                     + (_noonReport.FuelRob.LngOther ?? 0)
                                                     + (_noonReport.FuelRob.SpaLngInert ?? 0)
                                                     + (_noonReport.FuelRob.SpaLngDeball ?? 0)),
                                             null,
                                             _noonReport.FuelRob.SpaId));


                #endregion
            }

            // The result is null when the guard fails. Otherwise it holds six fuel types of
            // fifteen rows each, 90 rows in all.
            return fuelRob;
        }


        #endregion
    }

}
