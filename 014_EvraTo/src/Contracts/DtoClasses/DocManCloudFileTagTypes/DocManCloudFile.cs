/*
 * Holds only the VesId string of a cloud file.
 */
namespace EvraTo.Contracts.DtoClasses.DocManCloudFileTagTypes
{
    public class DocManCloudFile
    {
        public string VesId { get; set; }
    }
}
