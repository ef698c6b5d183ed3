/*
 * Holds one noon report's slip, revolution and power output readings as a plain property bag.
 * Apart from VesCountFit, each value is nullable, so a reading the report left out stays null
 * rather than reading as zero.
 */
namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report slip and power output returned by GetNoonSlipAndPowerOutput.
    /// </summary>
    public class NoonReportSlipAndPowerOutput
    {
        public decimal? CargoReefer { get; set; }
        /// <summary>
        /// A nullable byte, so any value held here lies between 0 and 255.
        /// </summary>
        public byte? CounterRollover { get; set; }
        public float? CounterRolloverAt { get; set; }
        public decimal? MainEngineLoad { get; set; }
        public float? ObsSlip { get; set; }
        public string PosId { get; set; }
        public float? PowerOutputDieselEng { get; set; }
        public float? PowerOutputMe { get; set; }
        public float? PowerOutputShaftGen { get; set; }
        public float? PowerOutputTurbGen { get; set; }
        public float? Rpm { get; set; }
        public decimal? SpaAvgBhp { get; set; }
        public string SpaId { get; set; }
        public decimal? SpaSfoc { get; set; }
        public float? TotRev { get; set; }
        public float? TotRev1 { get; set; }
        public float? TotRev2 { get; set; }
        public float? TrueSlip { get; set; }
        /// <summary>
        /// Not nullable: when unset it reads as 0, which looks the same as a real count of zero.
        /// </summary>
        public int VesCountFit { get; set; }
        public string VesId { get; set; }
    }
}
