using System;

namespace EvraTo.DataServices.Shared.Contracts
{
    public class CompanyWithNoActivityRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string CmtIds { get; set; }
    }
}
