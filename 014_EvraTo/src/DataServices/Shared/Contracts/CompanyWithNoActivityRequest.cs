/*
 * An optional date range and a list of CmtIds. All three stay null until set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts
{
    public class CompanyWithNoActivityRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public List<string> CmtIds { get; set; }
    }
}
