namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity SpareListingStatisticsProjectionEntity
    /// </summary>
    public class SpareListingStatisticsProjectionFields
    {
        /// <summary>
        /// Creates a new SpareListingStatisticsProjectionEntity.StatisticType field instance
        /// </summary>
        public static EntityField2 StatisticType
        {
            // These fields share names with the forecast statistics fields but use
            // SpareListingStatisticsProjectionFieldIndex. Swapping the two classes still compiles
            // but targets the other projection.
            get { return ((EntityField2)(EntityFieldFactory.Create(SpareListingStatisticsProjectionFieldIndex.StatisticType))); }
        }

        /// <summary>
        /// Creates a new SpareListingStatisticsProjectionEntity.StatisticCount field instance
        /// </summary>
        public static EntityField2 StatisticCount
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SpareListingStatisticsProjectionFieldIndex.StatisticCount))); }
        }
    }
}
