/*
 * One row of the request list: number, type and final status as text, start and end dates, and a
 * message.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRequestListResponse
    {
        public int RequestNo { get; set; }

        public string RequestType { get; set; }

        public string FinalStatus { get; set; }

        public DateTime? RequestStartDate { get; set; }

        public DateTime? RequestEndDate { get; set; }

        public string Message { get; set; }
    }
}
