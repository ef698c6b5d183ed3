/*
 * Enumerates 33 attribute names at values 0 to 32. Each is tagged through EnumValueData with a
 * Name and a KeyValue that repeat the member identifier exactly, letter case included, so the
 * identifier, the display text and the key are one string for every member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EumrvAttributeEnum
    {
        /// <summary>
        /// MethodType and EmissionSourceType come first. The rest are table procedures mixed with
        /// FuelOrigin, FactorReference and LevelOfUncertainty, and the integer order follows
        /// neither the table letters nor the table numbers.
        /// </summary>
        [EnumValueData(Name = "MethodType", KeyValue = "MethodType")]
        MethodType=0,

        [EnumValueData(Name = "EmissionSourceType", KeyValue = "EmissionSourceType")]
        EmissionSourceType=1,

        [EnumValueData(Name = "ProcedureAnnexITableC25", KeyValue = "ProcedureAnnexITableC25")]
        ProcedureAnnexITableC25=2,

        [EnumValueData(Name = "ProcedureAnnexITableC28", KeyValue = "ProcedureAnnexITableC28")]
        ProcedureAnnexITableC28=3,

        [EnumValueData(Name = "ProcedureAnnexITableB5", KeyValue = "ProcedureAnnexITableB5")]
        ProcedureAnnexITableB5=4,

        [EnumValueData(Name = "FuelOrigin", KeyValue = "FuelOrigin")]
        FuelOrigin=5,

        [EnumValueData(Name = "FactorReference", KeyValue = "FactorReference")]
        FactorReference=6,

        /// <summary>
        /// The case of the first letter varies between members, as with procedureAnnexITableC1
        /// against ProcedureAnnexITableC5. Any case-sensitive comparison against these keys has to
        /// use the exact spelling shown for each member.
        /// </summary>
        [EnumValueData(Name = "procedureAnnexITableC1", KeyValue = "procedureAnnexITableC1")]
        procedureAnnexITableC1=7,

        /// <summary>
        /// Members whose table part starts with C2 are spread over the range. C25 and C28 are 2 and
        /// 3, C210 to C212 are 8 to 10, C22 and C23 are 11 and 12, and C29 is 30, so sorting by
        /// value interleaves them with other tables.
        /// </summary>
        [EnumValueData(Name = "ProcedureAnnexITableC210", KeyValue = "ProcedureAnnexITableC210")]
        ProcedureAnnexITableC210=8,

        [EnumValueData(Name = "ProcedureAnnexITableC211", KeyValue = "ProcedureAnnexITableC211")]
        ProcedureAnnexITableC211=9,

        [EnumValueData(Name = "ProcedureAnnexITableC212", KeyValue = "ProcedureAnnexITableC212")]
        ProcedureAnnexITableC212=10,

        [EnumValueData(Name = "ProcedureAnnexITableC22", KeyValue = "ProcedureAnnexITableC22")]
        ProcedureAnnexITableC22=11,

        [EnumValueData(Name = "ProcedureAnnexITableC23", KeyValue = "ProcedureAnnexITableC23")]
        ProcedureAnnexITableC23 =12,

        [EnumValueData(Name = "procedureAnnexITableC3", KeyValue = "procedureAnnexITableC3")]
        procedureAnnexITableC3  =13,

        [EnumValueData(Name = "procedureAnnexITableC4", KeyValue = "procedureAnnexITableC4")]
        procedureAnnexITableC4  =14,

        [EnumValueData(Name = "procedureAnnexITableC42", KeyValue = "procedureAnnexITableC42")]
        procedureAnnexITableC42  =15,

        [EnumValueData(Name = "ProcedureAnnexITableC5", KeyValue = "ProcedureAnnexITableC5")]
        ProcedureAnnexITableC5  =16,

        [EnumValueData(Name = "ProcedureAnnexITableC52", KeyValue = "ProcedureAnnexITableC52")]
        ProcedureAnnexITableC52 =17,

        [EnumValueData(Name = "procedureAnnexITableC6", KeyValue = "procedureAnnexITableC6")]
        procedureAnnexITableC6 =18,

        [EnumValueData(Name = "procedureAnnexITableC62", KeyValue = "procedureAnnexITableC62")]
        procedureAnnexITableC62 =19,

        [EnumValueData(Name = "procedureAnnexITableD2", KeyValue = "procedureAnnexITableD2")]
        procedureAnnexITableD2 =20,

        [EnumValueData(Name = "ProcedureAnnexITableD3", KeyValue = "ProcedureAnnexITableD3")]
        ProcedureAnnexITableD3 =21,

        [EnumValueData(Name = "procedureAnnexITableD4", KeyValue = "procedureAnnexITableD4")]
        procedureAnnexITableD4 =22,

        [EnumValueData(Name = "ProcedureAnnexITableE1", KeyValue = "ProcedureAnnexITableE1")]
        ProcedureAnnexITableE1 =23,

        [EnumValueData(Name = "procedureAnnexITableE2", KeyValue = "procedureAnnexITableE2")]
        procedureAnnexITableE2 =24,

        [EnumValueData(Name = "ProcedureAnnexITableE3", KeyValue = "ProcedureAnnexITableE3")]
        ProcedureAnnexITableE3 =25,

        [EnumValueData(Name = "ProcedureAnnexITableE4", KeyValue = "ProcedureAnnexITableE4")]
        ProcedureAnnexITableE4 =26,

        [EnumValueData(Name = "ProcedureAnnexITableE5", KeyValue = "ProcedureAnnexITableE5")]
        ProcedureAnnexITableE5 =27,

        [EnumValueData(Name = "ProcedureAnnexITableE6", KeyValue = "ProcedureAnnexITableE6")]
        ProcedureAnnexITableE6 =28,

        /// <summary>
        /// LevelOfUncertainty is 29, and the three members at 30 to 32 come after it, so the
        /// members are not ordered by name. Casting any integer above 32 to this type gives a value
        /// with no name or attribute.
        /// </summary>
        [EnumValueData(Name = "LevelOfUncertainty", KeyValue = "LevelOfUncertainty")]
        LevelOfUncertainty =29,

        [EnumValueData(Name = "procedureAnnexITableC29", KeyValue = "procedureAnnexITableC29")]
        procedureAnnexITableC29=30,

        [EnumValueData(Name = "procedureAnnexITableD1", KeyValue = "procedureAnnexITableD1")]
        procedureAnnexITableD1=31,

        [EnumValueData(Name = "procedureVolMonNotIrAnnexIDTO", KeyValue = "procedureVolMonNotIrAnnexIDTO")]
        procedureVolMonNotIrAnnexIDTO=32,
    }
}
