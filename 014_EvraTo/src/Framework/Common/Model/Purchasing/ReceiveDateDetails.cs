/*
 * Holds one ReceivedDate, which is null when none is given.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ReceiveDateDetails
    {
        public DateTime? ReceivedDate { get; set; }
    }
}
