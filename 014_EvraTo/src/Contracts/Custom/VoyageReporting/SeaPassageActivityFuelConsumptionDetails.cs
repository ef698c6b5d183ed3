/*
 * Holds one fuel type's estimated loaded, estimated ballast and actual values, plus a sort index,
 * as public fields.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class SeaPassageActivityFuelConsumptionDetails
    {
        public string RobTypeId;
        public string FuelType;
        public decimal? EstimatedLoadedValue;
        public decimal? EstimatedBallastValue;
        public decimal? ActualValue;
        public int SortIndex;
    }

}
