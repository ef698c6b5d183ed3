/*
 * Request with a list of DeptIds, and the response row giving each department's id, name and short
 * code.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DepartmentDetailsRequest
    {
        public List<string> DeptIds { get; set; }
    }

    public class DepartmentDetailsResponse
    {
        public string DeptId { get; set; }
        public string DeptName { get; set; }
        public string DeptShortCode { get; set; }
    }
}
