/*
 * Describes one movement type and its flags; IsValidSearch is a string, and both overlap flags are
 * nullable, so null differs from false.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMovementTypesResponse
    {
        public string StsId { get; set; }
        public string StatusDescription { get; set; }
        public string StatusShortCode { get; set; }
        public string IsValidSearch { get; set; }
        public bool IsAllowTraining { get; set; }
        public bool? IsPermitOverlap { get; set; }
        public bool? IsCanOverlap { get; set; }
        public string LMCode { get; set; }
    }
}
