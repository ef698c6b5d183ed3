/*
 * Request filtering by IclNumberAuxs and CoyId; IsIclDeleted is nullable so it can be left unset.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InsuranceCodeReq
    {
        public List<string> IclNumberAuxs { get; set; }
        public string CoyId { get; set; }
        public bool? IsIclDeleted { get; set; }
    }
}
