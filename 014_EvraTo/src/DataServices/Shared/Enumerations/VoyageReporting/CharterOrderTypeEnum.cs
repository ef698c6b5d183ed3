/*
 * Lists charter order kinds with display names and keys. Implicit values run from 0 to 3 in
 * declaration order, so DailyOrder is 0 and SeaPassageBunkerOrder is 3.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Charter Order Types.
    /// </summary>
    public enum CharterOrderTypeEnum
    {
        /// <summary>
        /// DailyOrder attribute.
        /// </summary>
        [EnumValueData(Name = "Daily Order", KeyValue = "GLAS00000286")]
        DailyOrder,

        /// <summary>
        /// VoyageOrder attribute.
        /// </summary>
        [EnumValueData(Name = "Voyage Order", KeyValue = "GLAS00000285")]
        VoyageOrder,
        /// <summary>
        /// The key of OTHER is its own name. The same string is also a key in
        /// ConsumptionCategoryAttribute, so keys are not unique across enums.
        /// </summary>
        [EnumValueData(Name = "OTHER", KeyValue = "OTHER")]
        OTHER,
        [EnumValueData(Name = "Sea Passage Bunker Order", KeyValue = "SeaPassageBunkerOrder")]
        SeaPassageBunkerOrder
    }
}
