/*
 * Carries two id lists for a bulk update, plus a single approver, optional approval date, status
 * id and cancelled flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class UpdateCrewDispensationInBulkRequest
    {
        public List<string> WcrIds { get; set; }
        public List<string> CrwIds { get; set; }
        public string ApprovedByIdentifier { get; set; }
        public DateTime? ApprovedOnDate { get; set; }
        public string StatusId { get; set; }
        public bool IsCancelled { get; set; }

    }
}
