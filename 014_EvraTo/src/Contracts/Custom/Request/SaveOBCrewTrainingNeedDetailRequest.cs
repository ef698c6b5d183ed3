/*
 * Pairs one AppraisalTrainingNeeds record with the crew id it belongs to, for a save call.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using global::EvraTo.Contracts.Custom.AppraisalManagement;

    public class SaveOBCrewTrainingNeedDetailRequest
    {
        public AppraisalTrainingNeeds TrainingNeedDetail
        {
            get; set;
        }

        public string CrewId
        {
            get; set;
        }
    }
}
