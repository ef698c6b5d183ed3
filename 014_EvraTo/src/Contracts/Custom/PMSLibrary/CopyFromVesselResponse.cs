/*
 * Reports whether a copy from a vessel succeeded, together with a message.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class CopyFromVesselResponse
    {
        public bool Success { get; set; }
        public string ResponseMessage { get; set; }
    }
}
