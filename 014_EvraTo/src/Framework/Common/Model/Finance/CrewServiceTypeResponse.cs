/*
 * Returns a crew service type with its id, description and the same two flags as
 * AddEditCrewServiceTypeRequest.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CrewServiceTypeResponse
    {
        public string FcsDescription { get; set; }
        public string FcsId { get; set; }
        public bool IsActive { get; set; }
        public bool IsHOB { get; set; }
    }
}
