/*
 * One spare part type row: code, description, id, name and OSP_OrderType, all strings.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionSparePartTypeResponse
    {
        public string SptCode { get; set; }
        public string SptDescription { get; set; }
        public string SptId { get; set; }
        public string SptName { get; set; }
        public string OSP_OrderType { get; set; }
    }
}
