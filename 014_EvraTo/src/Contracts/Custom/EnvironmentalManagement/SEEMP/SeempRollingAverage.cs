/*
 * Holds six rolling averages as single-precision floats, each of which defaults to zero when not
 * set.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempRollingAverage 
    {
        public float AverageEEOI { get; set; }
        public float AverageCO2 { get; set; }
        public float AverageMESFOC { get; set; }
        public float AverageTrim { get; set; }
        public float AverageElectricalLoad { get; set; }
        public float AverageEngineLoad { get; set; }
    }
}
