using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    /// <summary>
    /// Members are told apart by KeyValue; each also carries its own Name.
    /// </summary>
    public enum EFormGroupEnum
    {
        [EnumValueData(Name = "Cargo", KeyValue = "GLAS00000246")]
        Cargo,

        [EnumValueData(Name = "Leisure", KeyValue = "GLAS00000247")]
        Leisure,

        /// <summary>
        /// This Name is distinct from the one on Cargo, so a lookup or list keyed by Name can tell the
        /// two apart.
        /// </summary>
        [EnumValueData(Name = "Offshore", KeyValue = "GLAS00000248")]
        Offshore
    }
}
