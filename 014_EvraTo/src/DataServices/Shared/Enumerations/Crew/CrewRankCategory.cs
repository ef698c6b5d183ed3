using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The category of a rank (deck, engine, ETO, officer, rating). No file gives the category ids, so the key is the name.
    /// </summary>
    public enum CrewRankCategory
    {
        [EnumValueData(Name = "Deck", KeyValue = "Deck")]
        Deck,

        [EnumValueData(Name = "Engine", KeyValue = "Engine")]
        Engine,

        [EnumValueData(Name = "ETO", KeyValue = "ETO")]
        ETO,

        [EnumValueData(Name = "Officer", KeyValue = "Officer")]
        Officer,

        [EnumValueData(Name = "Rating", KeyValue = "Rating")]
        Rating
    }
}
