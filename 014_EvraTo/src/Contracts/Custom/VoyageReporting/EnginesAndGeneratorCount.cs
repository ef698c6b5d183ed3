/*
 * Counts of main engines and of each generator type. All are non-nullable ints, so a count that
 * was never set reads as 0.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class EnginesAndGeneratorCount
    {
        public int MainEngineCount { get; set; }
        public int DieselGeneratorCount { get; set; }
        public int FreshWaterGeneratorCount { get; set; }
        public int ShaftGeneratorCount { get; set; }
        public int TurboGeneratorCount { get; set; }
        public int BoilerGeneratorCount { get; set; }
        public int IncinerationGeneratorCount { get; set; }

    }
}
