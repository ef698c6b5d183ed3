namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// The filter of GetInspectionQuestionAnswerDetails: the vessel, the inspection type and the inspection.
    /// </summary>
    public class InspectionQuestionAnswerDetailRequest
    {
        public string VesselId { get; set; }
        public string VrpId { get; set; }
        public string VstId { get; set; }
    }
}
