using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// How the crew planning optimiser's results are approved; the key is its code.
    /// </summary>
    public enum OptimiserApprovalMode
    {
        [EnumValueData(Name = "Automatic", KeyValue = "Automatic")]
        Automatic,

        [EnumValueData(Name = "Manual", KeyValue = "Manual")]
        Manual,

        [EnumValueData(Name = "Manually", KeyValue = "_Manually")]
        _Manually,

        [EnumValueData(Name = "Automatically", KeyValue = "_Automatically")]
        _Automatically
    }
}
