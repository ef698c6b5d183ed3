/*
 * Response pairing a numeric help id and an application id with the source and help URLs.
 */
namespace EvraTo.Framework.Common.Model.VHelp
{
    public class VHelpResponse
    {
        public int helpId { get; set; }
        public string applicationId { get; set; }
        public string sourceURL { get; set; }
        public string helpURL { get; set; }
    }
}
