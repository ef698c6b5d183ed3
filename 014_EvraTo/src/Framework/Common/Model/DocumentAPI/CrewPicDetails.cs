/*
 * A crew picture: the crew id, the image bytes and the file name.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CrewPicDetails
    {
        public string CrwId { get; set; }
        public byte[] CrpImage { get; set; }
        public string CrpFileName { get; set; }
    }
}
