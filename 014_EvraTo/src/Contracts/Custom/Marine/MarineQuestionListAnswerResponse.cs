namespace EvraTo.Contracts.Custom.Marine
{
    /// <summary>
    /// One answer picked from a question's answer list.
    /// </summary>
    public class MarineQuestionListAnswerResponse
    {
        public string QalId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
