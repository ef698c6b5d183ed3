/*
 * Lists twenty rotatable system areas as enum members, each tagged through EnumValueData with a
 * Name and KeyValue that both repeat the identifier. Values follow declaration order, from MEME =
 * 0 to AE4 = 19, in five sibling families.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Rotatable System Areas.
    /// </summary>
    public enum RotatableSystemAreas
    {
        /// <summary>
        /// The first of its family has no suffix, and its siblings start at 2; Gearboxes and MSME
        /// follow the same pattern.
        /// </summary>
        [EnumValueData(Name = "MEME", KeyValue = "MEME")]
        MEME,

        [EnumValueData(Name = "MEME2", KeyValue = "MEME2")]
        MEME2,

        [EnumValueData(Name = "MEME3", KeyValue = "MEME3")]
        MEME3,

        [EnumValueData(Name = "MEME4", KeyValue = "MEME4")]
        MEME4,

        [EnumValueData(Name = "Gearboxes", KeyValue = "Gearboxes")]
        Gearboxes,

        [EnumValueData(Name = "Gearboxes2", KeyValue = "Gearboxes2")]
        Gearboxes2,

        [EnumValueData(Name = "Gearboxes3", KeyValue = "Gearboxes3")]
        Gearboxes3,

        [EnumValueData(Name = "MSME", KeyValue = "MSME")]
        MSME,

        [EnumValueData(Name = "MSME2", KeyValue = "MSME2")]
        MSME2,

        [EnumValueData(Name = "MSME3", KeyValue = "MSME3")]
        MSME3,

        [EnumValueData(Name = "MSME4", KeyValue = "MSME4")]
        MSME4,

        /// <summary>
        /// MEC is 11, and its siblings are lettered rather than numbered: MECA to MECD take 12 to
        /// 15.
        /// </summary>
        [EnumValueData(Name = "MEC", KeyValue = "MEC")]
        MEC,

        [EnumValueData(Name = "MECA", KeyValue = "MECA")]
        MECA,

        [EnumValueData(Name = "MECB", KeyValue = "MECB")]
        MECB,

        [EnumValueData(Name = "MECC", KeyValue = "MECC")]
        MECC,

        [EnumValueData(Name = "MECD", KeyValue = "MECD")]
        MECD,

        [EnumValueData(Name = "AE1", KeyValue = "AE1")]
        AE1,

        [EnumValueData(Name = "AE2", KeyValue = "AE2")]
        AE2,

        [EnumValueData(Name = "AE3", KeyValue = "AE3")]
        AE3,

        /// <summary>
        /// Last member, value 19; unlike the other families, the AE family starts at AE1.
        /// </summary>
        [EnumValueData(Name = "AE4", KeyValue = "AE4")]
        AE4
    }
}
