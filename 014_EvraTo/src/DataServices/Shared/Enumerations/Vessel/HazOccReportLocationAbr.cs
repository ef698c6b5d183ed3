/*
 * Maps report location abbreviations, values 1 to 19, to display names and coded keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum HazOccReportLocationAbr
    {
        /// <summary>
        /// Names repeat across members. "At Port" appears on AP, OP and POP, and "Other" on AO, OO
        /// and POO. "At Sea", "At Yard", "River Passage", "Canal Passage" and "At Anchorage" each
        /// appear twice. Only the KeyValue or the integer identifies a location.
        /// </summary>
        [EnumValueData(Name = "At Port", KeyValue = "INCMAN003205")]
        AP =1,

        [EnumValueData(Name = "At Yard", KeyValue = "INCMAN003206")]
        AY =2,

        [EnumValueData(Name = "Other", KeyValue = "INCMAN003207")]
        AO =3,

        /// <summary>
        /// OS at 4 keys as INCMAN003247, while its neighbours AO and OP end in 3207 and 3209, so
        /// keys cannot be computed from values.
        /// </summary>
        [EnumValueData(Name = "At Sea",KeyValue = "INCMAN003247")]
        OS = 4,

        [EnumValueData(Name = "At Port", KeyValue = "INCMAN003209")]
        OP = 5,

        [EnumValueData(Name = "River Passage", KeyValue = "INCMAN003210")]
        OR =6,

        [EnumValueData(Name = "Canal Passage", KeyValue = "INCMAN003211")]
        OC =7,

        [EnumValueData(Name = "At Yard", KeyValue = "INCMAN003212")]
        OY = 8,

        [EnumValueData(Name = "Within 500m", KeyValue = "INCMAN003213")]
        OI = 9,

        [EnumValueData(Name = "At Anchorage", KeyValue = "INCMAN003222")]
        OA = 10,

        [EnumValueData(Name = "Other", KeyValue = "INCMAN003214")]
        OO = 11,

        /// <summary>
        /// PAP and PAO are the only members whose Names carry "(PAX)".
        /// </summary>
        [EnumValueData(Name = "At Port(PAX)", KeyValue = "INCMAN003245")]
        PAP=12,

        [EnumValueData(Name = "Other(PAX)", KeyValue = "INCMAN003246")]
        PAO = 13,

        [EnumValueData(Name = "At Sea", KeyValue = "INCMAN003248")]
        POS = 14,

        [EnumValueData(Name = "At Port", KeyValue = "INCMAN003249")]
        POP =15,

        [EnumValueData(Name = "River Passage", KeyValue = "INCMAN003250")]
        POR =16,

        [EnumValueData(Name = "Canal Passage", KeyValue = "INCMAN003251")]
        POC =17,

        [EnumValueData(Name = "At Anchorage", KeyValue = "INCMAN003255")]
        POA =18,

        [EnumValueData(Name = "Other", KeyValue = "INCMAN003254")]
        POO =19,
    }
}
