/*
 * Request data for closing a record, keyed by VesselId and ImrId. It carries separate comment and
 * completion-date sets for a fleet manager and an HSEQ manager, plus a target StatusId, a
 * ClosedDate and a list of attribute values.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    using EvraTo.Contracts.Custom.HazardousOccurrences;

    public class CloseHazOccRequest
    {
        public string VesselId { get; set; }
        public string ImrId { get; set; }

        // Fleet Manager Information
        public string FleetManagerId { get; set; }
        public string FleetManagerComments { get; set; }
        /// <summary>
        /// This is nullable, so a manager's completion date can be left unset independently of the
        /// other manager's.
        /// </summary>
        public DateTime? FleetManagerCompletionDate { get; set; }

        // HSEQ Manager Information
        public string HSEQManagerId { get; set; }
        public string HSEQManagerComments { get; set; }
        public DateTime? HSEQManagerCompletionDate { get; set; }

        public string StatusId { get; set; }

        public DateTime? ClosedDate { get; set; }

        /// <summary>
        /// This has no initializer, so the list is null unless the caller assigns it.
        /// </summary>
        public List<HazoccAttributeDetail> HazoccAttributes { get; set; }
    }
}
