/*
 * Per-vessel settings keyed by VesselId: a nullable wages requirement type and four boolean
 * switches that default to false.
 */
using System;



namespace EvraTo.Framework.Common.Model.Crew
{
    public class GanttViewVesConfigDetails
    {
        /// <summary>
        ///  Gets or sets Wages Requirement Type
        /// </summary>
        public int? WagesReqType { get; set; }
        public bool IsUseNanProcess { get; set; }
        public bool IsUseRestrictNan { get; set; }
        public bool IsForwardPlanningApplicable { get; set; }
        public string VesselId { get; set; }
        public bool IsChangeGanttViewOBEndDate { get; set; }
        
    }
}
