/*
 * Request carrying an office id and a user id, both strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class EnvironmentalTrainingComplianceRequest
    {
        public string OfficeId { get; set; }
        public string UserId { get; set; }

    }
}
