/*
 * Status filter whose IsActive is nullable, so it can be left unspecified beside StatusId.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetBidRequestStatusRequest
    {
        public Nullable<bool> IsActive { get; set; }
        public string StatusId { get; set; }
    }
}
