/*
 * Result pair of a boolean flag and a message string.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ServiceResponseWithMessage
    {
        public string Message { get; set; }
        public bool Response { get; set; }
    }
}
