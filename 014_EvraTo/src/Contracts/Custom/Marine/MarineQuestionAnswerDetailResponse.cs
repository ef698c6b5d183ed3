namespace EvraTo.Contracts.Custom.Marine
{
    /// <summary>
    /// A question of an inspection with its answer, returned by GetInspectionQuestionAnswerDetails.
    /// </summary>
    public class MarineQuestionAnswerDetailResponse
    {
    }
}
