namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity SpareForecastStatisticsProjectionEntity
    /// </summary>
    public class SpareForecastStatisticsProjectionFields
    {
        /// <summary>
        /// Creates a new SpareForecastStatisticsProjectionEntity.StatisticType field instance
        /// </summary>
        public static EntityField2 StatisticType
        {
            // Each read returns a new StatisticType field for the forecast projection. Callers
            // pair it with StatisticCount from the same class, because the listing statistics
            // class has fields with the same names but a different index enum.
            get { return ((EntityField2)(EntityFieldFactory.Create(SpareForecastStatisticsProjectionFieldIndex.StatisticType))); }
        }

        /// <summary>
        /// Creates a new SpareForecastStatisticsProjectionEntity.StatisticCount field instance
        /// </summary>
        public static EntityField2 StatisticCount
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(SpareForecastStatisticsProjectionFieldIndex.StatisticCount))); }
        }
    }
}
