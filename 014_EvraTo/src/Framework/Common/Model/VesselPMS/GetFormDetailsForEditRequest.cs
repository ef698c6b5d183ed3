/*
 * Loads the details of form FormId for editing.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormDetailsForEditRequest
    {
        public string FormId { get; set; }
    }
}
