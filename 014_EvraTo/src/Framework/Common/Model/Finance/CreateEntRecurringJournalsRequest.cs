/*
 * Requests recurring journals for a company, copied from an existing voucher onto a list of new
 * voucher dates.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CreateEntRecurringJournalsRequest
    {
        public string CoyId { get; set; }
        public string ExistingVoucherNo { get; set; }
        /// <summary>
        /// A list of dates, null unless supplied.
        /// </summary>
        public List<DateTime> NewVouchersDate { get; set; }
        public string AdditionalDocumentId { get; set; }
        /// <summary>
        /// Nullable, so the request can leave out whether the existing document is copied.
        /// </summary>
        public bool? IsCopyExistingDoc { get; set; }
    }
}
