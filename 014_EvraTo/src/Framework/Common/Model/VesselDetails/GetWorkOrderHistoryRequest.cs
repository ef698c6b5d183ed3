
/*
 * WorkOrderId with an optional NumOfRecordsRequired count, null unless set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetWorkOrderHistoryRequest
    {
        public string WorkOrderId { get; set; }

        public int? NumOfRecordsRequired { get; set; }

    }
}
