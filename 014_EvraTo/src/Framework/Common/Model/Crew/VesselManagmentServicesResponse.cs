/*
 * Pairs a VesOfficeSrvId with a ManagmentId, both as strings.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class VesselManagmentServicesResponse
    {
        public String VesOfficeSrvId { get; set; }
        public String ManagmentId { get; set; }
    }
}
