/*
 * A response contract with no members, so its instances carry no data.
 */
namespace EvraTo.Contracts.Common.Vessel
{
    public class QuestionListAnswerResponse
    {
    }
}
