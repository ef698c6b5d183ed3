/*
 * Returns a message and a success flag for a fund request post.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PostFundRequestResponse
    {
        public string Message { get; set; }
        public bool IsSuccess { get; set; }
    }
}
