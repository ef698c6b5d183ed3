namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    /// <summary>
    /// Assign HDM Responsibility
    /// </summary>
    public class AssignHDMResponsibility
    {
        /// <summary>
        /// Defect Id
        /// </summary>
        public string HdwId { get; set; }
        /// <summary>
        /// Crew Id
        /// </summary>
        public string CrwId { get; set; }
        /// <summary>
        /// Rank Id
        /// </summary>
        public string RnkId { get; set; }
        /// <summary>
        /// Department Id
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// Temp Crew Id
        /// </summary>
        public string CrwIdTemp { get; set; }

    }
}
