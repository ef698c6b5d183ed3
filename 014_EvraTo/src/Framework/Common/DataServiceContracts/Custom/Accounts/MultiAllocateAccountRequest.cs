/*
 * Request pairing a list of InvoiceHdrReq items with one account code and seven auxiliary code
 * strings.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class MultiAllocateAccountRequest
    {
        public List<InvoiceHdrReq> InvoiceHdrRequest { get; set; }
        /// <summary>
        /// These strings use default!, so each one is null at runtime unless the caller sets it;
        /// InvoiceHdrRequest has no initialiser either.
        /// </summary>
        public string AccountCode { get; set; } = default!;
        public string AuxClaims { get; set; } = default!;
        public string AuxSeasonal { get; set; } = default!;
        public string AuxNationality { get; set; } = default!;
        public string AuxRank { get; set; } = default!;
        public string AuxVessel { get; set; } = default!;
        public string AuxGeneral1 { get; set; } = default!;
        public string AuxGeneral3 { get; set; } = default!;
    }
}
