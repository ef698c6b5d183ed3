/*
 * Data contract returning question entries with planning, job and training comments, a job factor,
 * a supervision level, and the planning authoriser in two forms.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccQuestionnaireResponse
    {
        [DataMember]
        public List<HazOccQuestions> Questions { get; set; }
        [DataMember]
        public string PlanningComments { get; set; }
        [DataMember]
        public string PlanningAuthorisedBy { get; set; }
        [DataMember]
        public string JobComments { get; set; }
        [DataMember]
        public string JobFactor { get; set; }
        [DataMember]
        public string TrainingComments { get; set; }
        /// <summary>
        /// A nullable byte: null when unset, otherwise any value from 0 to 255, with no range check
        /// here.
        /// </summary>
        [DataMember]
        public byte? SupervisionLevel { get; set; }

        /// <summary>
        /// These split fields sit beside the single PlanningAuthorisedBy string, and nothing here
        /// keeps the two forms consistent.
        /// </summary>
        [DataMember]
        public string PlanningAuthorisedByCrwIdTp { get; set; }
        [DataMember]
        public string PlanningAuthorisedByFirstName { get; set; }
        [DataMember]
        public string PlanningAuthorisedByLastName { get; set; }
    }
}
