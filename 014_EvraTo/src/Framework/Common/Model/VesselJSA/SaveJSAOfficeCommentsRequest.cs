/*
 * Stores office comments text against the job given by JobId.
 */
namespace EvraTo.Framework.Common.Model.VesselJSA
{
    public class SaveJSAOfficeCommentsRequest
    {
        public string JobId { get; set; }
        public string OfficeComments { get; set; }
    }
}
