/*
 * Request payload with three strings: AccountId, ChartType and CoyType. Here CoyType is free text,
 * not an enum.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetOperationChartsForAccIdRequest
    {
        public string AccountId { get; set; }
        public string ChartType { get; set; }
        public string CoyType { get; set; }
    }
}
