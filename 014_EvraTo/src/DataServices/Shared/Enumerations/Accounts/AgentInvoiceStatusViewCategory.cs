/*
 * Each member carries an EnumValueData pair whose KeyValue keeps the identifier's underscores
 * while Name replaces them with spaces, so the key 'Cr_Pd' goes with the Name 'Cr Pd'. Integer
 * values follow declaration order, from None at 0 to full_clearance at 23.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The status categories an agent invoice is listed under; the key is its code.
    /// </summary>
    public enum AgentInvoiceStatusViewCategory
    {
        /// <summary>
        /// None sits first, so it is value 0 and the default for an unassigned field of this type.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "PTD", KeyValue = "PTD")]
        PTD,

        [EnumValueData(Name = "UTD", KeyValue = "UTD")]
        UTD,

        [EnumValueData(Name = "All Cr", KeyValue = "All_Cr")]
        All_Cr,

        [EnumValueData(Name = "All Dr", KeyValue = "All_Dr")]
        All_Dr,

        [EnumValueData(Name = "Cr Pd", KeyValue = "Cr_Pd")]
        Cr_Pd,

        [EnumValueData(Name = "Cr Ut", KeyValue = "Cr_Ut")]
        Cr_Ut,

        [EnumValueData(Name = "Pd Cr", KeyValue = "Pd_Cr")]
        Pd_Cr,

        [EnumValueData(Name = "Pd Dr", KeyValue = "Pd_Dr")]
        Pd_Dr,

        [EnumValueData(Name = "Pd Ov", KeyValue = "Pd_Ov")]
        Pd_Ov,

        [EnumValueData(Name = "Pd Un", KeyValue = "Pd_Un")]
        Pd_Un,

        [EnumValueData(Name = "Ov All", KeyValue = "Ov_All")]
        Ov_All,

        [EnumValueData(Name = "Ov Out", KeyValue = "Ov_Out")]
        Ov_Out,

        /// <summary>
        /// PerDiem has no underscore, so its Name 'Per Diem' gains a space that the key lacks.
        /// </summary>
        [EnumValueData(Name = "Per Diem", KeyValue = "PerDiem")]
        PerDiem,

        [EnumValueData(Name = "Una All", KeyValue = "Una_All")]
        Una_All,

        [EnumValueData(Name = "Una Dr", KeyValue = "Una_Dr")]
        Una_Dr,

        [EnumValueData(Name = "Cr Pa", KeyValue = "Cr_Pa")]
        Cr_Pa,

        [EnumValueData(Name = "Cr Ov", KeyValue = "Cr_Ov")]
        Cr_Ov,

        [EnumValueData(Name = "Pa All", KeyValue = "Pa_All")]
        Pa_All,

        [EnumValueData(Name = "Pa Out", KeyValue = "Pa_Out")]
        Pa_Out,

        [EnumValueData(Name = "Othercosts OVT", KeyValue = "OthercostsOVT")]
        OthercostsOVT,

        /// <summary>
        /// The last three members use lower-case identifiers and keep the underscores in Name as
        /// well as KeyValue, unlike the members above, whose Name swaps underscores for spaces.
        /// </summary>
        [EnumValueData(Name = "not_clearance", KeyValue = "not_clearance")]
        not_clearance,

        [EnumValueData(Name = "partially_clearance", KeyValue = "partially_clearance")]
        partially_clearance,

        [EnumValueData(Name = "full_clearance", KeyValue = "full_clearance")]
        full_clearance
    }
}
