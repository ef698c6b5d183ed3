using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetTradingAreaRequest
    {
        /// <summary>
        /// Filter to see if only active ones need to be returned
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        /// <summary>
        /// A string id, null when not sent.
        /// </summary>
        public string BtaId { get; set; }
    }
}
