/*
 * Asks which vessels are available for the report form FormId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetAvailableVesselForReportFormRequest
    {
        public string FormId { get; set; }
    }
}
