/*
 * Selects Rdh ids, a ChhId and a ReportDefinitionType for a fleet report request.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    public class FleetReportRequest
    {
        public List<string> RdhIdsList { get; set; }

        public string ChhId { get; set; }

        public ReportDefinitionType RepType { get; set; }
    }
}
