/*
 * Request payload that wraps a list of MTSDocCoyAndCountRequest entries. The list is null until
 * the caller assigns one.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetMTSDocumentCoyAndCountRequest
    {
        public List<MTSDocCoyAndCountRequest> DocCoyAndCountRequest{ get; set; }
    }
}
