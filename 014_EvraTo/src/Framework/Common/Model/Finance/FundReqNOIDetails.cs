/*
 * Small fund-request shapes: the bank and account chosen for a request, extra accrual and balance
 * flags with as-at dates tied to a request id, and extraordinary items with a delete flag.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ApplicableBankDetails
    {
        public string? FbmId { get; set; }

        public string? AccId { get; set; }
    }

    public class ExtraInfoDetails
    {
        public string? FriId { get; set; }

        /// <summary>
        /// The flags are nullable, so an unset flag is null, which is distinct from false.
        /// </summary>
        public bool? IsPoAccrual { get; set; }

        public bool? IsPrevMonActual { get; set; }

        public bool? IsPoRecOnly { get; set; }

        public bool? IsAASeriesBal { get;set; }

        /// <summary>
        /// As-at dates are kept as strings, so nothing here parses or checks them.
        /// </summary>
        public string? InterVessAsAtDate { get; set; }

        public string? OwnersAsAtDate { get; set; }
    }

    public class ExtraordinaryItemDetails
    {
        public string? FeiId { get; set; }

        public string? Description { get; set; }

        /// <summary>
        /// Items are marked with IsDeleted rather than removed.
        /// </summary>
        public bool? IsDeleted { get; set; }
    }
}
