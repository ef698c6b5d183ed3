/*
 * Ten pay-basis contract types, each with a spaced display Name and a KeyValue equal to its
 * identifier. No member sets a number, so Permanent is 0 and CertainContractDuration is 9;
 * changing the order changes these values.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Pay Basis Contract Types.
    /// </summary>
    public enum PayBasisContractTypes
    {
        [EnumValueData(Name = "Permanent", KeyValue = "Permanent")]
        Permanent,

        [EnumValueData(Name = "Portage", KeyValue = "Portage")]
        Portage,

        /// <summary>
        /// TUPE keeps the same upper-case text in Name, KeyValue and identifier.
        /// </summary>
        [EnumValueData(Name = "TUPE", KeyValue = "TUPE")]
        TUPE,

        [EnumValueData(Name = "Fixed", KeyValue = "Fixed")]
        Fixed,

        [EnumValueData(Name = "Casual", KeyValue = "Casual")]
        Casual,

        [EnumValueData(Name = "Temporary", KeyValue = "Temporary")]
        Temporary,

        [EnumValueData(Name = "Rotation Guaranteed", KeyValue = "RotationGuaranteed")]
        RotationGuaranteed,

        /// <summary>
        /// This member is a permanent-contract variant apart from Permanent (0), with its own key.
        /// </summary>
        [EnumValueData(Name = "Solme Lix Permanent Contract", KeyValue = "SolmeLixPermanentContract")]
        SolmeLixPermanentContract,

        [EnumValueData(Name = "Daily Rates", KeyValue = "DailyRates")]
        DailyRates,

        [EnumValueData(Name = "Certain Contract Duration", KeyValue = "CertainContractDuration")]
        CertainContractDuration
    }
}
