/*
 * Holds the request and response for data correction history: the request names a record, vessel,
 * PDA source and action type, and each response row records who changed which attribute and when,
 * with the user's role, the old and new values and the action name.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class GetDataCorrectionHistoryRequest
    {
        public string RecId { get; set; }
        public string VesId { get; set; }
        public string PDASource { get; set; }
        public string ActionType { get; set; }
    }

    public class GetDataCorrectionHistoryResponse
    {
        public string UpdatedBy { get; set; }

        public DateTime UpdatedOn { get; set; }

        public DateTime UpdatedOnUTC { get; set; }

        public string UserRole { get; set; }

        public string AttributeName { get; set; }

        public string Description { get; set; }

        public string OldValue { get; set; }

        public string NewValue { get; set; }

        public string ActionName { get; set; }
    }
}
