/*
 * Request pairing a PayId with a list of PpcIds to export.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class TRExcelExportRequest
    {
        public string PayId { get; set; }
        public List<string> PpcIds { get; set; }
    }
}
