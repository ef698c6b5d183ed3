using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The vessel profile a voyage progress bar shows: a speed order's summary carries the key
    /// value (VESSEL for a plain vessel), and the progress bar shows the description as its icon;
    /// no profile type shows Undefined.
    /// </summary>
    public enum VesselProfileType
    {
        [EnumValueData(Name = "Undefined", KeyValue = "Undefined")]
        Undefined,

        [EnumValueData(Name = "Vessel", KeyValue = "VESSEL")]
        VESSEL
    }
}
