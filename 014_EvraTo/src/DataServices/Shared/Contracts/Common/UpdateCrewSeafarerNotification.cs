/*
 * A notification to a seafarer: its title and message, the action data it concerns, the crew
 * member, creator and updater, status, category, an optional scheduled time, the delivery order, a
 * webhook, and the table name and ids it is matched to.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class UpdateCrewSeafarerNotification
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public CrewSeafarerDataAction Data { get; set; }
        public string CrewId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string Status { get; set; }
        public DateTime? ScheduledTimeStamp { get; set; }
        public List<string> AssignedDeliveryOrder { get; set; }
        public string CategoryId { get; set; }
        public string Webhook { get; set; }
        public string FkMatchedId { get; set; }
        public string TableName { get; set; }
        public string Id { get; set; }
        public string UpdatedBy { get; set; }
    }
}
