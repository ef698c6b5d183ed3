/*
 * Asks for the versions of the file Filename in folder FolderId on one vessel.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetFileVersionsRequest
    {
        public string FolderId { get; set; }
        public string Filename { get; set; }        
        public string VesselId { get; set; }
    }
}
