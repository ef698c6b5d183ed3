/*
 * Saves a DocMan file: its DocManFileHeader plus the file content as a byte array.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveFileRequest
    {
        public EvraTo.Contracts.DtoClasses.DocManFileHeader File { get; set; }
        public byte[] ByteStream { get; set; }
    }
}
