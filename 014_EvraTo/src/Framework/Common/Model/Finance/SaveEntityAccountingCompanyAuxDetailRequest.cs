/*
 * Has the same shape as the plain auxiliary save request for a CoyId, but also carries a
 * ReasonForChange text.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveEntityAccountingCompanyAuxDetailRequest
    {
        public string CoyId { get; set; }

        public string ReasonForChange { get; set; }

        public List<AcccompanyAuxMain> AuxiliaryDetails { get; set; }
    }
}
