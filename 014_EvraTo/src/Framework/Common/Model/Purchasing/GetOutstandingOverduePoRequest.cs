/*
 * Query for outstanding or overdue purchase orders, scoped by CoyId, VesId and Identifier, with a
 * MenuType string and two flags.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOutstandingOverduePoRequest
    {
        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string Identifier { get; set; }
        /// <summary>
        /// IsOutstanding and IsOverdue are independent booleans, so a request may set both, one or
        /// neither.
        /// </summary>
        public bool IsOutstanding { get; set; }
        public bool IsOverdue { get; set; }
        public string MenuType { get; set; }
    }
}
