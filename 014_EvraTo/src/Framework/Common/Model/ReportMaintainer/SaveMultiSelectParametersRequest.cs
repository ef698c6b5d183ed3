/*
 * Saves a list of multi-select ParameterIds against the report named by RptId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class SaveMultiSelectParametersRequest
    {        
        public List<string> ParameterIds { get; set; }
        public string RptId { get; set; }
    }
}
