/*
 * Describes one landing form as a flat set of crew, status, agent, port and date fields, with its
 * item rows in LandingItems. Every member is an auto-property with no logic. Values are filled in
 * and read by whatever code builds or consumes the object.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.LandingForm
{
    public class LandingFormDetail
    {
        public string VesId { get; set; }
        public string LfdId { get; set; }
        public string Description { get; set; }
        public string PosId { get; set; }
        /// <summary>
        /// Nullable, so a missing package count stays null rather than reading as 0.
        /// </summary>
        public int? TotalPackages { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTp { get; set; }
        public string CrewForeName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurname { get; set; }
        public string CrewRankId { get; set; }
        public string CrewRankDescription { get; set; }
        /// <summary>
        /// Nullable DateTime, so it is null when no landing date is set; a plain DateTime would
        /// default to DateTime.MinValue instead.
        /// </summary>
        public DateTime? LandingDate { get; set; }

        public string Comment { get; set; }

        public string LandedWithAgentName { get; set; }

        public string LandedWithAgentPosition { get; set; }

        public string LandedWithAgentCmpId { get; set; }

        public string LandedWithAgentCompanyName { get; set; }

        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StausDescription { get; set; }

        public string ForwardingAgentName { get; set; }

        public string ForwardingAgentCmpId { get; set; }

        public string ForwardingAgentCompanyName { get; set; }

        /// <summary>
        /// Has no initializer, so it is null until assigned; assign it or check it before
        /// enumerating.
        /// </summary>
        public List<LandingFormItemDetail> LandingItems { get; set; }

        public string MlaIdType { get; set; }

        public string TypeDescription { get; set; }

        public string LandingPortId { get; set; }

        public string LandingPortName { get; set; }

        public string CountryName { get; set; }

        public string LandingPortStatus { get; set; }

        public DateTime? DateOfArrival { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public string LandingFormReferenceNumber { get; set; }
    }
}
