/*
 * Filters invoice pay runs by accounting company, a required from and to date, free search text
 * and a UserMenuItem.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntInvPayRunFilterRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string SearchText { get; set; }
        public UserMenuItem MenuItem { get; set; }
    }
}
