using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The risk ratings of the risk matrix that the inspection overview counts, keyed by risk id
    /// (no file gives the ids, so the key is the name).
    /// </summary>
    public enum RiskRatingMatrixEnum
    {
        [EnumValueData(Name = "Medium", KeyValue = "MEDIUM")]
        MEDIUM,

        [EnumValueData(Name = "High", KeyValue = "HIGH")]
        HIGH,

        [EnumValueData(Name = "Ship Position Dangerous For Ship Security", KeyValue = "SHIP_POSITION_DANGEROUSFORSHIPSECURITY")]
        SHIP_POSITION_DANGEROUSFORSHIPSECURITY
    }

    /// <summary>
    /// The actual risk ratings, keyed by risk id (the key is the name; no file gives the id).
    /// </summary>
    public enum RiskRatingEnum
    {
        [EnumValueData(Name = "X", KeyValue = "X")]
        X
    }
}
