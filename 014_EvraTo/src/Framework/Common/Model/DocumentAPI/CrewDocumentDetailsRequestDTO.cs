/*
 * Crew document request with old and new file names, the identifier, the acting user id and the
 * file bytes.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CrewDocumentDetailsRequestDTO
    {
        public string OldFileName { set; get; }
        public string NewFileName { set; get; }
        public string Identifier { set; get; }
        public string UserId { set; get; }
        public byte[] ByteStream { set; get; }
       
    }
}
