using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    /// <summary>
    /// HDM Component Counter Detail
    /// </summary>
    public class HDMComponentCounterDetail
    {
        /// <summary>
        /// Planning Projection Component
        /// </summary>
        public string PprId { get; set; }
        /// <summary>
        /// Part Ref Id
        /// </summary>
        public string PtrId { get; set; }
        /// <summary>
        /// Purchase Group
        /// </summary>
        public string PjiId { get; set; }
        /// <summary>
        /// Vessel id
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// actual Average
        /// </summary>
        public int? ActualAverage { get; set; }
        /// <summary>
        /// Initial Date
        /// </summary>
        public DateTime InitialDate { get; set; }
        /// <summary>
        /// Initial Reading
        /// </summary>
        public int InitialReading { get; set; }
        /// <summary>
        /// Forecast Average
        /// </summary>
        public int ForecastAverage { get; set; }
        /// <summary>
        /// Reading Date
        /// </summary>
        public DateTime? ReadingDate { get; set; }
        /// <summary>
        /// Cummulative Reading
        /// </summary>
        public int CumulativeReading { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// Parent Planning Projection Component
        /// </summary>
        public string ParentPprId { get; set; }
        /// <summary>
        /// Planning Projection Component Running Hours
        /// </summary>
        public string PrhId { get; set; }
        /// <summary>
        ///  Last Reading
        /// </summary>
        public int LastReading { get; set; }
    }
}
