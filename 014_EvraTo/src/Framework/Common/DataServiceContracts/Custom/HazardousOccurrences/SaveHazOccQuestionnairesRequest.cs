using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Questionnaires is a public field, not a property; Newtonsoft.Json still serializes public
    /// fields.
    /// </summary>
    public class SaveHazOccQuestionnairesRequest
    {
        /// <summary>
        /// Get ID of Incident for which the Questionanires should be saved
        /// </summary>
        public string IncidentId { get; set; }
        /// <summary>
        /// Details of Questionairres to be saved
        /// </summary>
        public HazOccQuestionnaireResponse Questionnaires;
    }
}
