/*
 * Carries the id, description and two flags sent when adding or editing a crew service type.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AddEditCrewServiceTypeRequest
    {
        public string FcsId { get; set; }
        public string FcsDescription { get; set; }
        public bool IsActive { get; set; }
        public bool IsHOB { get; set; }
    }
}
