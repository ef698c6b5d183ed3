/*
 * Lists the PayIds whose crew allotments are exported, with a flag to fetch client details too.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class ExportCrewAllotmentRequest
    {
        public List<string> PayIds { get; set; }

        public bool FetchClientDetails { get; set; }
    }
}
