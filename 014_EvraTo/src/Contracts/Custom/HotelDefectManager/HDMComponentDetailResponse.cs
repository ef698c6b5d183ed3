namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    /// <summary>
    /// HDM Component Detail Response
    /// </summary>
    public class HDMComponentDetailResponse
    {
        /// <summary>
        /// Component Id
        /// </summary>
        public string ComponentId { get; set; }
        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// Component Image
        /// </summary>
        public string ComponentImage { get; set; }
        /// <summary>
        /// Component Code
        /// </summary>
        public string ComponentCode { get; set; }
        /// <summary>
        /// Component Defect Count
        /// </summary>
        public int ComponentDefectCount { get; set; }
        /// <summary>
        /// Purchase Group Id
        /// </summary>
        public string PgrId { get; set; }
        /// <summary>
        /// Component Position
        /// </summary>
        public string ComponentPosition { get; set; }
    }
}
