/*
 * Lists the identity documents kept for crew on board. Passport, SeamanBook and
 * SeamanRegistrationId key on codes 90, 91 and 93, while SIN and OtherDoc1 use their member names
 * as keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// used for crew onboard documents
    /// </summary>
    public enum CrewOnboardDocumentType
    {
        [EnumValueData(Name = "Passport", KeyValue = "GLAS00000090")]
        Passport,

        [EnumValueData(Name = "Seaman Book", KeyValue = "GLAS00000091")]
        SeamanBook,

        [EnumValueData(Name = "Seaman Registration ID", KeyValue = "GLAS00000093")]
        SeamanRegistrationId,
        /// <summary>
        /// The keys here equal the member names, so these two members follow a different key scheme
        /// from the three above.
        /// </summary>
        [EnumValueData(Name = "SIN", KeyValue = "SIN")]
        SIN,
        [EnumValueData(Name = "Other Doc1", KeyValue = "OtherDoc1")]
        OtherDoc1
    }
}
