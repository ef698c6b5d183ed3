/*
 * Identifies, by ArrangementId, the template arrangement to delete.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class DeleteFormTemplateArrangementRequest
    {
        public string ArrangementId { get; set; }
    }
}
