/*
 * Response with a message and an array of Result entries, each pairing a user id with a status
 * string.
 */
namespace EvraTo.Framework.Common.Model.VPresence
{
    public class CreateVesselPresenceResponse
    {
        public string message { get; set; }

        public Result[] result { get; set; }
    }

    public class Result
    {

        public string UserId { get; set; }

        public string Status { get; set; }
    }
}
