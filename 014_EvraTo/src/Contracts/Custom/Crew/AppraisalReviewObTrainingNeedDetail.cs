/*
 * Declares no members, so elements of TrainingNeeds carry no data beyond their count.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObTrainingNeedDetail
    {
    }
}
