/*
 * Declares eight column identifiers with EnumValueData labels, several of which differ from their
 * member names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public enum SeaPassageAdditionalColumns
    {
        [EnumValueData(Name = "Sea State", KeyValue = "Sea State")]
        SeaState,
        /// <summary>
        /// The label here is Wind Direction, though the member is Wind.
        /// </summary>
        [EnumValueData(Name = "Wind Direction", KeyValue = "Wind Direction")]
        Wind,
        /// <summary>
        /// Name ends with a period that KeyValue lacks, so the two strings differ.
        /// </summary>
        [EnumValueData(Name = "FW Dom.", KeyValue = "FW Dom")]
        FWDom,
        [EnumValueData(Name = "FW Tech.", KeyValue = "FW Tech")]
        FWTech,
        [EnumValueData(Name = "CLO", KeyValue = "CLO")]
        IDL,
        [EnumValueData(Name = "AUX", KeyValue = "AUX")]
        AUX,
        [EnumValueData(Name = "Crankcase", KeyValue = "Crankcase")]
        CrankCaseOil,
        [EnumValueData(Name = "General", KeyValue = "General")]
        General
    }
}
