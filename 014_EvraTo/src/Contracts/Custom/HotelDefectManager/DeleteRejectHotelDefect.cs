namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    /// <summary>
    /// Delete Reject Hotel Defect
    /// </summary>
    public class DeleteRejectHotelDefect
    {
        /// <summary>
        /// Defectid
        /// </summary>
        public string HdwId { get; set; }

        /// <summary>
        /// Rejection Comment
        /// </summary>
        public string Comment { get; set; }
    }
}
