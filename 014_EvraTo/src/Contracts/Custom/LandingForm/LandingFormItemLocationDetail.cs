/*
 * Holds one location row of a landed item: the form and item ids, location and condition each as
 * id plus text, nullable stock, landing and received quantities, PilId and VivId, and a location
 * hierarchy string.
 */
namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormItemLocationDetail
    {

        public string LfdId { get; set; }
        public string LfiId { get; set; }
        public string LocationId { get; set; }
        public string Location { get; set; }
        public string ConditionId { get; set; }
        public string Condition { get; set; }
        public int? AvailableStock { get; set; }
        public int? LandingQuantity { get; set; }
        public int? ReceivedQuantity { get; set; }
        public string PilId { get; set; }
        public string VivId { get; set; }
        public string LocationHierarchy { get; set; }
    }
}
