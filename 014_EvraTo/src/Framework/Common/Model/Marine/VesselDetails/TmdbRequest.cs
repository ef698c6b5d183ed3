/*
 * Nine request types, each carrying OfficeId and UserId strings that start null. Five carry
 * nothing else. The other four each add selectors: two bool flags for fuel and speed, an int
 * TypeId, an int Type, or two bool management flags.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class TMDBCommercialAndBusinessVesselCountRequest
    {
        public string OfficeId { get; set; }

        public string UserId { get; set; }
    }
    public class TMDBFuelAndSpeedConsumptionRequest
    {
        public string OfficeId { get; set; }

        public string UserId { get; set; }

        /// <summary>
        /// These are plain bool, not bool?, so a flag the caller never set cannot be told apart
        /// from false.
        /// </summary>
        public bool IsFuelConsumption { get; set; }

        public bool IsSpeedConsumption { get; set; }
    }

    public class TMDBInspectionAndVettingVesselCountRequest
    {
        public string OfficeId { get; set; }

        public string UserId { get; set; }
    }

    public class TMDBOffHireRequest
    {
        /// <summary>
        /// An int with no initializer, so an omitted TypeId arrives as 0.
        /// </summary>
        public int TypeId { get; set; }

        public string OfficeId { get; set; }

        public string UserId { get; set; }
    }


    public class TMDBOverdueCertificateDetailsRequest
    {
        public string OfficeId { get; set; }

        public string UserId { get; set; }
    }
    public class TMDBPMSAndTechnicalVesselCountRequest
    {
        public string OfficeId { get; set; }

        public string UserId { get; set; }
    }

    public class TMDBPMSTechnicalAndInspectionOverdueDefectsRequest
    {
        /// <summary>
        /// Like TypeId above, an unset Type is 0, not null.
        /// </summary>
        public int Type { get; set; }

        public string OfficeId { get; set; }

        public string UserId { get; set; }
    }
    public class TMDBPmsTechnicalDryDockRequest
    {
        public string OfficeId { get; set; }

        public string UserId { get; set; }
    }
    public class TMDBTechnicalManagementVesselsDetailsRequest
    {
        public string OfficeId { get; set; }

        public string UserId { get; set; }

        /// <summary>
        /// Both flags can be true, or both false, at the same time; nothing here makes them
        /// exclusive.
        /// </summary>
        public bool IsInManagement {  get; set; }
        public bool IsLeftManagement {  get; set; }
    }
}
