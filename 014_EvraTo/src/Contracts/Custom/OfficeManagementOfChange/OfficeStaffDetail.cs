namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Model for office crew member information
    /// </summary>
    public class OfficeStaffDetail
    {
        /// <summary>
        /// Crew identifier
        /// </summary>
        public string CrwId { get; set; }
        
        /// <summary>
        /// Crew first name
        /// </summary>
        public string CrewForeName { get; set; }
        
        /// <summary>
        /// Crew last name
        /// </summary>
        public string CrewLastName { get; set; }
        
        /// <summary>
        /// Rank identifier
        /// </summary>
        public string RnkId { get; set; }
        
        /// <summary>
        /// Rank short code
        /// </summary>
        public string RankShortCode { get; set; }
        
        /// <summary>
        /// Rank description
        /// </summary>
        public string RankDescription { get; set; }
        
        /// <summary>
        /// Department short code
        /// </summary>
        public string DepartmentShortCode { get; set; }
        
        /// <summary>
        /// Department name
        /// </summary>
        public string DepartmentName { get; set; }
        
        /// <summary>
        /// Flag indicating if the crew member has read and understood the work instructions
        /// </summary>
        public bool WorkInstructionUnderstood { get; set; }
        
        /// <summary>
        /// Flag indicating if the crew member has understood the safety precautions
        /// </summary>
        public bool SatifiedWithPrecautions { get; set; }
        
        /// <summary>
        /// Flag indicating if the crew member has attended the briefing meeting
        /// </summary>
        public bool MeetingAttended { get; set; }
    }
}
