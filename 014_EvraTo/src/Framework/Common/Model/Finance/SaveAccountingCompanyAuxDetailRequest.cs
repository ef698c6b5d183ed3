/*
 * Sends a list of AcccompanyAuxMain auxiliary details to save for one CoyId.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveAccountingCompanyAuxDetailRequest
    {
        public string CoyId { get; set; }

        public List<AcccompanyAuxMain> AuxiliaryDetails { get; set; }
    }
}
