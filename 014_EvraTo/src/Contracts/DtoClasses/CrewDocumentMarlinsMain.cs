/*
 * Holds one test record for a crew member as flat fields. These cover string identifiers, the
 * interviewer's name parts, nullable int sub-scores with an overall score and grade, two nullable
 * test dates and three plain flags. The class computes nothing: OverallScore and Grade are set on
 * their own and are not derived from the sub-scores here.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewDocumentMarlinsMain
    {
        public string AccuracyAnswerTypeId { get; set; }
        
        public string Comments { get; set; }
        
        public System.DateTime? ComputerTestDate { get; set; }
        
        public string CrewId { get; set; }
        
        public string FluencyAnswerTypeId { get; set; }
        
        public int? Grade { get; set; }
        
        public int? GrammarScore { get; set; }
        
        public string InterviewerFirstName { get; set; }
        
        public string InterviewerId { get; set; }
        
        public string InterviewerLastName { get; set; }
        
        /// <summary>
        /// IsDeleted, IsOnlineTestTaken and IsSpokenTestTaken are plain bools, so each is false
        /// when absent from input.
        /// </summary>
        public bool IsDeleted { get; set; }
        
        public bool IsOnlineTestTaken { get; set; }
        
        public bool IsSpokenTestTaken { get; set; }
        
        public string ListeningAnswerTypeId { get; set; }
        
        public int? ListeningScore { get; set; }
        
        public string LocationId { get; set; }
        
        public string MarlinsId { get; set; }
        
        public string MarlinsTestMaterialId { get; set; }
        
        public int? OverallScore { get; set; }
        
        public int? PronunciationScore { get; set; }
        
        public string RankDescription { get; set; }
        
        public string RankId { get; set; }
        
        public int? ReadingScore { get; set; }
        
        public string SpokenResultId { get; set; }
        
        public System.DateTime? SpokenTestDate { get; set; }
        
        /// <summary>
        /// The time taken is kept as a string rather than a TimeSpan, so its format is whatever the
        /// producer wrote.
        /// </summary>
        public string TestTimeTaken { get; set; }
        
        public int? TimeAndNumbersScore { get; set; }
        
        public int? VocabularyScore { get; set; }
    }
}
