/*
 * Describes one allocation with a source and a destination, each given by vessel, company and
 * WelnerenId, for the VivId and PilId, with a quantity, a delete flag and a user id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveVesInvAllocationRequest
    {
        public string VtiId { get; set; }
        public string VesIdSrc { get; set; }
        public string CoyIdSrc { get; set; }
        public string WelnerenIdSrc { get; set; }
        public string VivId { get; set; }
        public string PilId { get; set; }
        public int VtiQty { get; set; }
        public string VesIdDest { get; set; }
        public string CoyIdDest { get; set; }
        public string WelnerenIdDest { get; set; }
        public bool IsDeleted { get; set; }
        public string UserId { get; set; }
    }
}
