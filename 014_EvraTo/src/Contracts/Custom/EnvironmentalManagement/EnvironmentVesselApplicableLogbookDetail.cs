/*
 * One logbook applicable to a vessel, with the date it applies from (which may be null) and a
 * user, role and status as plain strings.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentVesselApplicableLogbookDetail
    {
        public string LogbookName { get; set; }
        public DateTime? LogbookApplicableDate { get; set; }

        public string UserName { get; set; }
        public string Role { get; set; }
        public string ElsId { get; set; }
        public string LogbookStatus { get; set; }
    }
}
