/*
 * Lists engine kinds with display names and two-digit keys. Implicit values start at 0, so each
 * key is the value plus one, as GasTurbine 2 keyed 03.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EngineType
    {
        [EnumValueData(Name = "Motor (Slow Speed)", KeyValue = "01")]
        MotorSlowSpeed,

        [EnumValueData(Name = "STEAM", KeyValue = "02")]
        Steam,

        [EnumValueData(Name = "GAS TURBINE", KeyValue = "03")]
        GasTurbine,

        [EnumValueData(Name = "Motor (Medium Speed)", KeyValue = "04")]
        MotorMediumSpeed,

        [EnumValueData(Name = "Motor (Disel Electric)", KeyValue = "05")]
        MotorDiselElectric
    }
}
