/*
 * Declares no members, so an instance carries no data of its own.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObSectionDetail
    {
    }
}
