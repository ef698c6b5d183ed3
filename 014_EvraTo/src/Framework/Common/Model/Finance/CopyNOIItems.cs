/*
 * Asks for NOI items to be copied from one FrdId to another and reports whether that succeeded.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CopyNOIItemsReq
    {
        public string SourceFrdId { get; set; }
        public string DestinationFrdId { get; set; }
    }

    public class CopyNOIItemsResult
    {
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Carries the message that goes with IsSuccess; this class does not set it.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
