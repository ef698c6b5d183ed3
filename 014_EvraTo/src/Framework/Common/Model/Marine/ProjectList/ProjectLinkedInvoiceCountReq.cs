/*
 * Asks for linked invoice counts for several projects at once, by project id.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectLinkedInvoiceCountReq
    {
        public List<string> projectIds { get; set; }
    }
}
