/*
 * Asks which vessels are mapped to the report form FormId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetMappedVesselForReportFormRequest
    {        
        public string FormId { get; set; }
    }
}
