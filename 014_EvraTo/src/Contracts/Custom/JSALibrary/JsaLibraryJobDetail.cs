using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// JSA Library Job Detail object
    /// </summary>
    public class JsaLibraryJobDetail
    {
        /// <summary>
        /// Job Id
        /// </summary>
        public string JobId { get; set; }
        /// <summary>
        /// Job Name
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// Job Reason
        /// </summary>
        public string JobReason { get; set; }
        /// <summary>
        /// Job Detail
        /// </summary>
        public string JobDetail { get; set; }
        /// <summary>
        /// Is Active
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// System Area Id
        /// </summary>
        public string SystemAreaId { get; set; }
        /// <summary>
        /// System Area name
        /// </summary>
        public string SystemAreaName { get; set; }
        /// <summary>
        /// Job Reference Id
        /// </summary>
        public string JobRefNo { get; set; }
        /// <summary>
        /// Is Critical
        /// </summary>
        public bool IsCritical { get; set; }
        /// <summary>
        /// JSA Library Attribute Details list
        /// </summary>
        public List<JSALibraryAttributeDetail> AttributeList { get; set; }
        /// <summary>
        /// JSA Library Vessel Type Mapping details list
        /// </summary>
        public List<JSALibraryVesselTypeMapping> VesselTypeMapping { get; set; }
        /// <summary>
        /// JSA Library Task Breakdown detail list
        /// </summary>
        public List<JSALibraryTaskBreakdownDetail> TaskBreakdownList { get; set; }
        /// <summary>
        /// JSA Library Risk Assessment Detail list
        /// </summary>
        public List<JSALibraryRiskAssessmentDetail> RiskAssessments { get; set; }
        /// <summary>
        /// JSA Library Additional Hazard Detail list
        /// </summary>
        public List<JSALibraryHazardDetail> AdditionalHazardList { get; set; }
        /// <summary>
        /// Passenger System Area Id
        /// </summary>
        public string PassengerSystemAreaId { get; set; }
        /// <summary>
        /// Passenger System Area name
        /// </summary>
        public string PassengerSystemAreaName { get; set; }
    }
}
