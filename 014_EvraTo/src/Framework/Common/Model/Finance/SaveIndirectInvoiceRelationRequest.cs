/*
 * Wraps one indirect invoice configuration detail with an IsRechargePrecoding flag that defaults
 * to false.
 */
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveIndirectInvoiceRelationRequest
    {
        public INVCFGIndirectRequestMain InvCfgDetail { get; set; }

        public bool IsRechargePrecoding { get; set; }
    }
}
