/*
 * Lists Coy ids, fleet ids and report types; CoyIds is written fully qualified but is the same
 * List<string> type as the others.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;

    public class ReportMappedRequest
    {
        public System.Collections.Generic.List<string> CoyIds { get; set; }

        public List<string> FleetIds { get; set; }

        public List<string> ReportType { get; set; }
    }
}
