/*
 * Saves a crew image thumbnail: the crew id, image bytes, file name and the updating user.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class SaveCrewImageThumnailDetailsRequest
    {
        public string CrewId { get; set; }

        public byte[] CrewImageByte { get; set; }

        public string UpdatedBy { get; set; }

        public string FileName { get; set; }
    }
}
