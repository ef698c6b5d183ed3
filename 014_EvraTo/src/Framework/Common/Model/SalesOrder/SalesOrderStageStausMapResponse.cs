/*
 * Maps a sales order stage id to a status id under an EomId.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderStageStausMapResponse
    {
        public string EomId { get; set; }
        public string StageId { get; set; }
        public string StatusId { get; set; }
    }
}
