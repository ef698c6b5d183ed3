using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Extra details of one service, including travel target costs.
    /// </summary>
    public class CrewServiceAdditionalDetailsResponse
    {
        #region Public Properties

        public string ServiceId { get; set; }
        public string ResponsibleForMobilisation { get; set; }
        public string ExtId { get; set; }
        public DateTime? CrewReadyOn { get; set; }
        /// <summary>
        /// Costs are nullable decimals, so either may be absent.
        /// </summary>
        public decimal? SignOnTravelTargetCost { get; set; }
        public decimal? SignOffTravelTargetCost { get; set; }
        /// <summary>
        /// The id of this additional-details record, as a line-up row refers to it.
        /// </summary>
        public string SvlId { get; set; }

        #endregion
    }
}
