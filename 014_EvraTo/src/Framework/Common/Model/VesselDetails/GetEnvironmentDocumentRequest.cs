/*
 * Waste ID plus a document category enum; an unset Category holds the enum's zero value.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetEnvironmentDocumentRequest
    {
        public string WasteId { get; set; }
        public EnvironmentDocumentCategory Category { get; set; }
    }
}
