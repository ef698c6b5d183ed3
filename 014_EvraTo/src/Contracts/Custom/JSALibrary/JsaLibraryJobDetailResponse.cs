using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// Jsa Library Job Detail Response
    /// </summary>
    public class JsaLibraryJobDetailResponse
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
        /// System Area Description
        /// </summary>
        public string SystemAreaDescription { get; set; }
        /// <summary>
        /// Passenger System Area Id
        /// </summary>
        public string PassengerSystemAreaId { get; set; }
        /// <summary>
        /// Passenger System Area Description
        /// </summary>
        public string PassengerSystemDescription { get; set; }
        /// <summary>
        /// Job Reference Number
        /// </summary>
        public string JobRefNo { get; set; }
        /// <summary>
        /// Risk Factor Description
        /// </summary>
        public string RiskFactorDescription { get; set; }
        /// <summary>
        /// Risk Count
        /// </summary>
        public int RiskCount { get; set; }
        /// <summary>
        /// Task Breakdown Count
        /// </summary>
        public int TaskBreakdownCount { get; set; }
        /// <summary>
        /// Vessel Generic Type
        /// </summary>
        public List<JSALibraryVesselGenericType> VesselGenType { get; set; }
    }
}
