using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The crew overlap a budget allows, for officers and ratings; the key is its code.
    /// </summary>
    public enum OverlapPercentage
    {
        [EnumValueData(Name = "Officer", KeyValue = "Officer")]
        Officer,

        [EnumValueData(Name = "Rating", KeyValue = "Rating")]
        Rating,

        [EnumValueData(Name = "Overlap Officer", KeyValue = "OverlapOfficer")]
        OverlapOfficer,

        [EnumValueData(Name = "Overlap Rating", KeyValue = "OverlapRating")]
        OverlapRating
    }
}
