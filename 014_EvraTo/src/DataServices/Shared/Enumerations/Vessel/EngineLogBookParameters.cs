/*
 * Lists engine log book figures for a vessel and tags each with an EnumValueData attribute holding
 * a Name label and a KeyValue code. The figures cover fuel remaining, received and consumed per
 * fuel grade, noon-to-noon and total engine figures, lube oil and fresh water stocks, port
 * consumption by activity, shaft revolutions and machinery hours run. The enum holds no logic;
 * reading a member's attribute gives its label and code. Name texts repeat across fuel grades,
 * while every KeyValue in the list is distinct, so only the KeyValue tells two members with the
 * same Name apart.
 */
using EvraTo.DataServices.Shared.DataAttributes;


namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// No member sets an explicit value, so the compiler numbers them from zero in declaration
    /// order: FuelOilRemainingNoon is 0, DieselOilRemainingNoon is 1, and so on. Inserting or
    /// reordering a member shifts the integer of every member after it, which changes the meaning
    /// of any value held in integer form.
    /// </summary>
    public enum EngineLogBookParameters
    {
        /// <summary>
        /// Each grade has a block of six consecutive keys in the order remaining, received, main
        /// engine, generator, boiler, total: fuel oil uses 180 to 185, diesel oil 186 to 191 and
        /// low sulphur fuel oil 192 to 197. For example, FuelOilReceived is 181 and
        /// DieselOilReceived is 181 + 6 = 187.
        /// </summary>
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000180")]
        FuelOilRemainingNoon,
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000186")]
        DieselOilRemainingNoon,
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000192")]
        LowSulphurFuelOilRemainingNoon,

        /// <summary>
        /// Members are grouped by quantity rather than by grade, so the declaration order
        /// interleaves the three grades while their keys step by six.
        /// </summary>
        [EnumValueData(Name = "Received", KeyValue = "GLAS00000181")]
        FuelOilReceived,
        [EnumValueData(Name = "Received", KeyValue = "GLAS00000187")]
        DieselOilReceived,
        [EnumValueData(Name = "Received", KeyValue = "GLAS00000193")]
        LowSulphurFuelOilReceived,

        [EnumValueData(Name = "Consumed ME", KeyValue = "GLAS00000182")]
        FuelOilConsumedMainEngine,
        [EnumValueData(Name = "Consumed ME", KeyValue = "GLAS00000188")]
        DieselOilConsumedMainEngine,
        [EnumValueData(Name = "Consumed ME", KeyValue = "GLAS00000194")]
        LowSulphurFuelOilConsumedMainEngine,

        [EnumValueData(Name = "Consumed DG", KeyValue = "GLAS00000183")]
        FuelOilConsumedDieselGenerator,
        [EnumValueData(Name = "Consumed DG", KeyValue = "GLAS00000189")]
        DieselOilConsumedDieselGenerator,
        [EnumValueData(Name = "Consumed DG", KeyValue = "GLAS00000195")]
        LowSulphurFuelOilDieselGenerator,

        [EnumValueData(Name = "Consumed Boiler", KeyValue = "GLAS00000184")]
        FuelOilConsumedBoiler,
        [EnumValueData(Name = "Consumed Boiler", KeyValue = "GLAS00000190")]
        DieselOilConsumedBoiler,
        [EnumValueData(Name = "Consumed Boiler", KeyValue = "GLAS00000196")]
        LowSulphurFuelOilConsumedBoiler,

        /// <summary>
        /// Totals are only labels here; nothing in the enum sums the main engine, generator and
        /// boiler entries above.
        /// </summary>
        [EnumValueData(Name = "Total Consumed", KeyValue = "GLAS00000185")]
        FuelOilTotalConsumed,
        [EnumValueData(Name = "Total Consumed", KeyValue = "GLAS00000191")]
        DieselOilTotalConsumed,
        [EnumValueData(Name = "Total Consumed", KeyValue = "GLAS00000197")]
        LowSulphurFuelOilTotalConsumed,









        /// <summary>
        /// Each noon-to-noon figure is paired with a Total figure whose key is eight higher. For
        /// example, running time maps 222 to 230 and propeller slip maps 228 to 236.
        /// </summary>
        [EnumValueData(Name = "Running Time", KeyValue = "GLAS00000222")]
        NoonToNoonRunningTime,
        [EnumValueData(Name = "Running Time", KeyValue = "GLAS00000230")]
        TotalRunningTime,

        [EnumValueData(Name = "Total Revolutions", KeyValue = "GLAS00000223")]
        NoonToNoonTotalRevolutions,
        [EnumValueData(Name = "Total Revolutions", KeyValue = "GLAS00000231")]
        TotalTotalRevolutions,

        [EnumValueData(Name = "Average RPM", KeyValue = "GLAS00000224")]
        NoonToNoonAverageRPM,
        [EnumValueData(Name = "Average RPM", KeyValue = "GLAS00000232")]
        TotalAverageRPM,

        [EnumValueData(Name = "Engine Miles", KeyValue = "GLAS00000225")]
        NoonToNoonEngineMiles,
        [EnumValueData(Name = "Engine Miles", KeyValue = "GLAS00000233")]
        TotalEngineMiles,

        /// <summary>
        /// Name texts use the short form OBS while the member names spell out Observed; lookups by
        /// Name must use the attribute text.
        /// </summary>
        [EnumValueData(Name = "OBS Miles", KeyValue = "GLAS00000226")]
        NoonToNoonObservedMiles,

        [EnumValueData(Name = "OBS Miles", KeyValue = "GLAS00000234")]
        TotalObservedMiles,


        [EnumValueData(Name = "Logged Speed", KeyValue = "GLAS00000227")]
        NoonToNoonLoggedSpeed,
        [EnumValueData(Name = "Logged Speed", KeyValue = "GLAS00000235")]
        TotalLoggedSpeed,

        [EnumValueData(Name = "Propeller Slip", KeyValue = "GLAS00000228")]
        NoonToNoonPropellerSlip,
        [EnumValueData(Name = "Propeller Slip", KeyValue = "GLAS00000236")]
        TotalPropellerSlip,

        /// <summary>
        /// Each consumable here has its own key block starting five apart at 247, 252, 257 and 262.
        /// Within a block, the consumed key is the received key plus two and the remaining key is
        /// the received key plus three. For example, cylinder oil goes 247, 249, 250.
        /// </summary>
        [EnumValueData(Name = "Received", KeyValue = "GLAS00000247")]
        CylinderOilReceived,
        [EnumValueData(Name = "Received", KeyValue = "GLAS00000252")]
        MainEngineCrankCaseReceived,
        [EnumValueData(Name = "Received", KeyValue = "GLAS00000257")]
        GeneratorCrankCaseReceived,
        [EnumValueData(Name = "Received", KeyValue = "GLAS00000262")]
        FreshWaterReceived,
        /// <summary>
        /// The Name here is plain "Consumed", unlike the fuel grades, which split consumption by
        /// main engine, generator and boiler.
        /// </summary>
        [EnumValueData(Name = "Consumed", KeyValue = "GLAS00000249")]
        CylinderOilConsumed,
        [EnumValueData(Name = "Consumed", KeyValue = "GLAS00000254")]
        MainEngineCrankCaseConsumed,
        [EnumValueData(Name = "Consumed", KeyValue = "GLAS00000259")]
        GeneratorCrankCaseConsumed,
        [EnumValueData(Name = "Consumed", KeyValue = "GLAS00000264")]
        FreshWaterConsumed,
        /// <summary>
        /// Declaration order runs received, consumed, remaining, but each remaining key is the
        /// highest in its block, so member order and key order are unrelated.
        /// </summary>
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000250")]
        CylinderOilRemainingNoon,
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000255")]
        MainEngineCrankCaseRemainingNoon,
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000260")]
        GeneratorCrankCaseRemainingNoon,
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000265")]
        FreshWaterRemainingNoon,













        /// <summary>
        /// Port consumption by activity gives each grade a block of eight consecutive keys, with
        /// the activities in the same order each time. Fuel oil uses 198 to 205, diesel oil 206 to
        /// 213 and low sulphur fuel oil 214 to 221. For example, FuelOilShiftingShip is 199 and
        /// DieselOilShiftingShip is 199 + 8 = 207.
        /// </summary>
        [EnumValueData(Name = "Berthing / Un-Berthing", KeyValue = "GLAS00000198")]
        FuelOilBerthingUnBerthing,
        [EnumValueData(Name = "Berthing / Un-Berthing", KeyValue = "GLAS00000206")]
        DieselOilBerthingUnBerthing,
        [EnumValueData(Name = "Berthing / Un-Berthing", KeyValue = "GLAS00000214")]
        LowSulphurFuelOilBerthingUnBerthing,

        [EnumValueData(Name = "Shifting Ship", KeyValue = "GLAS00000199")]
        FuelOilShiftingShip,
        [EnumValueData(Name = "Shifting Ship", KeyValue = "GLAS00000207")]
        DieselOilShiftingShip,
        [EnumValueData(Name = "Shifting Ship", KeyValue = "GLAS00000215")]
        LowSulphurFuelOilShiftingShip,

        [EnumValueData(Name = "Cargo Discharges", KeyValue = "GLAS00000200")]
        FuelOilCargoDischarges,
        [EnumValueData(Name = "Cargo Discharges", KeyValue = "GLAS00000208")]
        DieselOilCargoDischarges,
        [EnumValueData(Name = "Cargo Discharges", KeyValue = "GLAS00000216")]
        LowSulphurFuelOilCargoDischarges,

        [EnumValueData(Name = "Loading", KeyValue = "GLAS00000201")]
        FuelOilLoading,
        [EnumValueData(Name = "Loading", KeyValue = "GLAS00000209")]
        DieselOilLoading,
        [EnumValueData(Name = "Loading", KeyValue = "GLAS00000217")]
        LowSulphurFuelOilLoading,

        [EnumValueData(Name = "Cargo Heating", KeyValue = "GLAS00000202")]
        FuelOilCargoHeating,
        [EnumValueData(Name = "Cargo Heating", KeyValue = "GLAS00000210")]
        DieselOilCargoHeating,
        [EnumValueData(Name = "Cargo Heating", KeyValue = "GLAS00000218")]
        LowSulphurFuelOilCargoHeating,

        [EnumValueData(Name = "In Port Other", KeyValue = "GLAS00000203")]
        FuelOilInPortOther,
        [EnumValueData(Name = "In Port Other", KeyValue = "GLAS00000211")]
        DieselOilInPortOther,
        [EnumValueData(Name = "In Port Other", KeyValue = "GLAS00000219")]
        LowSulphurFuelOilInPortOther,

        [EnumValueData(Name = "At Anchor", KeyValue = "GLAS00000204")]
        FuelOilAtAnchor,
        [EnumValueData(Name = "At Anchor", KeyValue = "GLAS00000212")]
        DieselOilAtAnchor,
        [EnumValueData(Name = "At Anchor", KeyValue = "GLAS00000220")]
        LowSulphurFuelOilAtAnchor,

        /// <summary>
        /// The total comes last in each grade's block, so its key is the block start plus seven:
        /// 198 + 7 = 205.
        /// </summary>
        [EnumValueData(Name = "Total Port Cons.", KeyValue = "GLAS00000205")]
        FuelOilTotalPortConsumption,
        [EnumValueData(Name = "Total Port Cons.", KeyValue = "GLAS00000213")]
        DieselOilTotalPortConsumption,
        [EnumValueData(Name = "Total Port Cons.", KeyValue = "GLAS00000221")]
        LowSulphurFuelOilTotalPortConsumption,




        /// <summary>
        /// This standalone entry shares no block or Name with any other member.
        /// </summary>
        [EnumValueData(Name = "Shaft Revolution", KeyValue = "GLAS00000004")]
        ShaftRevolution,





        /// <summary>
        /// Unlike the grouped fuel entries, each hours-run member carries its own Name text, and
        /// its key is not adjacent to the next one.
        /// </summary>
        [EnumValueData(Name = "Generator Hours Run", KeyValue = "GLAS00000041")]
        EngineHoursRun,
        [EnumValueData(Name = "Turbo Alternator Hours Run", KeyValue = "GLAS00000057")]
        TurboAlternatorHoursRun,
        [EnumValueData(Name = "Shaft Generator Hours Run", KeyValue = "GLAS00000068")]
        ShaftGeneratorHoursRun,
        [EnumValueData(Name = "Boilers Hours Run", KeyValue = "GLAS00000076")]
        BoilersHoursRun,
        [EnumValueData(Name = "Thermal Boilers Hours Run", KeyValue = "GLAS00000081")]
        ThermalBoilersHoursRun,
        [EnumValueData(Name = "FWG Operation Hours Run", KeyValue = "GLAS00000097")]
        FWGOperationHoursRun,
        [EnumValueData(Name = "Air Compressor Hours Run", KeyValue = "GLAS00000105")]
        AirCompressorHoursRun,
        [EnumValueData(Name = "AC Comp Hours Run", KeyValue = "GLAS00000110")]
        ACCompHoursRun,
        [EnumValueData(Name = "Accommodation Blower Hours Run", KeyValue = "GLAS00000114")]
        AccommodationBlowerHoursRun,
        [EnumValueData(Name = "REF Comp Hours Run", KeyValue = "GLAS00000117")]
        REFCompHoursRun,
        [EnumValueData(Name = "ROPlantHoursRun", KeyValue = "GLAS00000128")]
        ROPlantHoursRun,
        [EnumValueData(Name = "Thuster Hours Run", KeyValue = "GLAS00000159")]
        ThusterHoursRun,
        [EnumValueData(Name = "FO Purifier Hours Run", KeyValue = "GLAS00000174")]
        FOPurifierHoursRun,
        [EnumValueData(Name = "LO Purifier Hours Run", KeyValue = "GLAS00000176")]
        LOPurifierHoursRun,
        [EnumValueData(Name = "DO Purifier Hours Run", KeyValue = "GLAS00000178")]
        DOPurifierHoursRun,


















        /// <summary>
        /// Gas oil keys run consecutively from 290 to 303 in the same order as these declarations,
        /// so declaration order and key order agree for this grade.
        /// </summary>
        [EnumValueData(Name = "Received", KeyValue = "GLAS00000290")]
        GasOilReceived,

        [EnumValueData(Name = "Consumed ME", KeyValue = "GLAS00000291")]
        GasOilConsumedMainEngine,

        [EnumValueData(Name = "Consumed DG", KeyValue = "GLAS00000292")]
        GasOilConsumedDieselGenerator,

        [EnumValueData(Name = "Consumed Boiler", KeyValue = "GLAS00000293")]
        GasOilConsumedBoiler,

        /// <summary>
        /// Gas oil follows the other grades' Name texts, so a lookup by Name alone matches several
        /// grades, just as it does for them.
        /// </summary>
        [EnumValueData(Name = "Total Consumed", KeyValue = "GLAS00000294")]
        GasOilTotalConsumed,









        /// <summary>
        /// Remaining noon for gas oil sits after the totals, with key 295 following 294. The other
        /// grades instead open their blocks with remaining noon.
        /// </summary>
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000295")]
        GasOilRemainingNoon,

        /// <summary>
        /// The port activities repeat the order used by the other grades, starting at 296 for
        /// berthing and ending at 303 for the total.
        /// </summary>
        [EnumValueData(Name = "Berthing / Un-Berthing", KeyValue = "GLAS00000296")]
        GasOilBerthingUnBerthing,

        [EnumValueData(Name = "Shifting Ship", KeyValue = "GLAS00000297")]
        GasOilShiftingShip,

        [EnumValueData(Name = "Cargo Discharges", KeyValue = "GLAS00000298")]
        GasOilCargoDischarges,

        [EnumValueData(Name = "Loading", KeyValue = "GLAS00000299")]
        GasOilLoading,

        [EnumValueData(Name = "Cargo Heating", KeyValue = "GLAS00000300")]
        GasOilCargoHeating,

        [EnumValueData(Name = "In Port Other", KeyValue = "GLAS00000301")]
        GasOilInPortOther,

        [EnumValueData(Name = "At Anchor", KeyValue = "GLAS00000302")]
        GasOilAtAnchor,

        /// <summary>
        /// As the last member it has the highest underlying integer, and appending after it leaves
        /// every earlier member's integer unchanged.
        /// </summary>
        [EnumValueData(Name = "Total Port Cons", KeyValue = "GLAS00000303")]
        GasOilTotalPortCons
    }
}
