/*
 * One history entry: id, timestamp, file name, ShortName and user name, with a nullable integer
 * Status and a free-text Reason.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceHistoryResponse
    {
        public string ID { get; set; } = default!;
        public DateTime? TimeDate { get; set; } = default!;
        public string FileName { get; set; } = default!;
        public string ShortName { get; set; } = default!;
        public string UserName { get; set; } = default!;
        public int? Status { get; set; } = default!;
        public string Reason { get; set; } = default!;
    }
}
