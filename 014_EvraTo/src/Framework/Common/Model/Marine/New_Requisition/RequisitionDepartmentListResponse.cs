/*
 * One department row: DepId, DepName and DepShortcode, all strings.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionDepartmentListResponse
    {
        public string DepId { get; set; }
        public string DepName { get; set; }
        public string DepShortcode { get; set; }
    }
}
