/*
 * One upload history entry: id, TELBELIXDate, file and short names, user name, reason and a
 * nullable int status.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class TravelInterfaceUploadHistoryResponse
    {
        public string ID { get; set; }
        public DateTime? TELBELIXDate { get; set; }
        public string FileName { get; set; }
        public string ShortName { get; set; }
        public string UserName { get; set; }
        public string Reason { get; set; }
        public int? Status { get; set; }
    }
}
