/*
 * Vessel id and name, owner password, and an attribute path and type, with the type held here as a
 * string.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class ExternalDocumentImplementationDetail
    {
        public string VesselId { set; get; }
        public string OwnerPassword { set; get; }
        public string VesselName { set; get; }
        public string AttributePath { get; set; }
        public string AttributeType { get; set; }
    }
}
