/*
 * Crew document row with its ID, optional issue date, number and DocId.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class CrewCrdIdsResponse
    {
        public string CrdId { get; set; }
        public DateTime? CrdIssuedOn { get; set; }
        public string CrdNumber { get; set; }
        public string DocId { get; set; }
    }
}
