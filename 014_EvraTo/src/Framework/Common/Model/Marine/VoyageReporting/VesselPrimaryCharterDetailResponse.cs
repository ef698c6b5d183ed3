using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for VesselPrimaryCharterDetailResponse.
    /// </summary>
    public class VesselPrimaryCharterDetailResponse
    {
        /// <summary>
        /// Gets or sets PrimaryCharterDetailId.
        /// </summary>
        public string PrimaryCharterDetailId { get; set; }

        /// <summary>
        /// Gets or sets TimeCharterClientId.
        /// </summary>
        public string TimeCharterClientId { get; set; }

        /// <summary>
        /// Gets or sets TimeCharterClientName.
        /// </summary>
        public string TimeCharterClientName { get; set; }

        /// <summary>
        /// Gets or sets TimeCharterDocHoldingOfficeId.
        /// </summary>
        public string TimeCharterDocHoldingOfficeId { get; set; }

        /// <summary>
        /// Gets or sets TimeCharterDocHoldingOfficeName.
        /// </summary>
        public string TimeCharterDocHoldingOfficeName { get; set; }

        /// <summary>
        /// Gets or sets TimeCharterEnergyMajorId.
        /// </summary>
        public string TimeCharterEnergyMajorId { get; set; }

        /// <summary>
        /// Gets or sets TimeCharterEnergyMajorName.
        /// </summary>
        public string TimeCharterEnergyMajorName { get; set; }

        /// <summary>
        /// Gets or sets CommenceDate.
        /// </summary>
        public DateTime? CommenceDate { get; set; }

        /// <summary>
        /// Gets or sets ExpiryDate.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Gets or sets TimeCharterTermTypeId.
        /// </summary>
        public string TimeCharterTermTypeId { get; set; }

        /// <summary>
        /// Gets or sets TimeCharterTermType.
        /// </summary>
        public string TimeCharterTermType { get; set; }
    }
}
