using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    /// <summary>
    /// Members are told apart by KeyValue; the Name alone is not unique here.
    /// </summary>
    public enum EFormGroupEnum
    {
        [EnumValueData(Name = "Cargo", KeyValue = "GLAS00000246")]
        Cargo,

        [EnumValueData(Name = "Leisure", KeyValue = "GLAS00000247")]
        Leisure,

        /// <summary>
        /// This Name repeats the one on Cargo, so any lookup or list keyed by Name cannot tell the
        /// two apart.
        /// </summary>
        [EnumValueData(Name = "Cargo", KeyValue = "GLAS00000248")]
        Offshore
    }
}
