namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The result of a queued server job as the notification service hands it to the screens:
    /// ResponseId is the RequestId of the matching CustomQueueRequest.
    /// </summary>
    public class CustomQueueResponse
    {
        public string ResponseId { get; set; }

        public string FilePath { get; set; }

        public bool IsSuccess { get; set; }

        public string MessageContent { get; set; }

        public string ErrorMessage { get; set; }

        public object AdditionalInformation { get; set; }

        public bool RefreshRequired { get; set; }
    }
}
