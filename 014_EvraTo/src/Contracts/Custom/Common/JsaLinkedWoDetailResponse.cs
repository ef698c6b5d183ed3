namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The jsa linked wo detail response returned by GetJsaLinkedWoDetail.
    /// </summary>
    public class JsaLinkedWoDetailResponse
    {
    }
}
