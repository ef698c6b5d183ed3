/*
 * History of one document request: the request date is non-nullable, while the response date and
 * text may be absent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Replication
{
    public class DocumentHistoryDetails
    {
        public DateTime RequestDate { get; set; }
        public DateTime? ResponseDate { get; set; }
        public string Response { get; set; }
        public string UserName { get; set; }
    }
}
