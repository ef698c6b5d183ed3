namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report slip and power output returned by GetNoonSlipAndPowerOutput.
    /// </summary>
    public class NoonReportSlipAndPowerOutput
    {
        public string CargoReefer { get; set; }
        public byte? CounterRollover { get; set; }
        public string CounterRolloverAt { get; set; }
        public string MainEngineLoad { get; set; }
        public string ObsSlip { get; set; }
        public string PosId { get; set; }
        public string PowerOutputDieselEng { get; set; }
        public string PowerOutputMe { get; set; }
        public string PowerOutputShaftGen { get; set; }
        public string PowerOutputTurbGen { get; set; }
        public decimal? Rpm { get; set; }
        public string SpaAvgBhp { get; set; }
        public string SpaId { get; set; }
        public string SpaSfoc { get; set; }
        public string TotRev { get; set; }
        public string TotRev1 { get; set; }
        public string TotRev2 { get; set; }
        public float? TrueSlip { get; set; }
        public int VesCountFit { get; set; }
        public string VesId { get; set; }
    }
}
