/*
 * Pairs an identifier and description with an optional minimum and maximum decimal value, and
 * either bound may be null.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PosWaveMinMaxContract
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public decimal? MinValue { get; set; }
        public decimal? MaxValue { get; set; }
    }
}
