/*
 * Identifies, by FormId, the form to delete.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class DeleteFormRequest
    {
        public string FormId { get; set; }
    }
}
