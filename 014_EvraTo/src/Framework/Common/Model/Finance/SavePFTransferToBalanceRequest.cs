/*
 * Names a GltId and a CoyId with a PostingDate that is DateTime.MinValue if not set.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SavePFTransferToBalanceRequest
    {
        public string GltId { get; set; }

        public string CoyId { get; set; }

        public DateTime PostingDate { get; set; }
    }
}
