/*
 * Lists engine detail parameters, each tagged with a display Name that includes its unit and a
 * coded KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EngineDetailParameter
    {
        [EnumValueData(Name = "Turbo Charger (T/C RPM)", KeyValue = "GLAS00000078")]
        TurboChargerRPM,

        [EnumValueData(Name = "Exhaust Gas Temp. Before Turbines (T/C Inlet (°C))", KeyValue = "GLAS00000068")]
        ExhaustGasTempBeforeTurbines,

        [EnumValueData(Name = "Exhaust Gas Temp. After Turbines (T/C Outlet (°C))", KeyValue = "GLAS00000069")]
        ExhaustGasTempAfterTurbines,

        [EnumValueData(Name = "MIP (bar)", KeyValue = "GLAS00000060")]
        MIP,

        /// <summary>
        /// This Name and the one on CompressionPressure end in the same "(Pmax, (bar(abs))" text.
        /// Only the KeyValue and the Name prefix set them apart.
        /// </summary>
        [EnumValueData(Name = "Max. Pressure (Pmax, (bar(abs))", KeyValue = "GLAS00000062")]
        MaximumPressure,

        [EnumValueData(Name = "Comp. Pressure (Pmax, (bar(abs))", KeyValue = "GLAS00000063")]
        CompressionPressure
    }
}
