/*
 * Records the outcome of one request, with a success flag and separate error and on-screen
 * messages.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ProcessStatusDetails
    {
        public string RequestId { get; set; }
        public string ErrorMessage { get; set; }
        public string MessageOnUI { get; set; }
        public bool IsSuccess { get; set; }
    }
}
