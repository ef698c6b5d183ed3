/*
 * Carries a list of InvConfigId strings, so one request can name several relations.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeleteIndirectInvoiceRelationRequest
    {
        public List<string> ListOfInvConfigId { get; set; }
    }
}
