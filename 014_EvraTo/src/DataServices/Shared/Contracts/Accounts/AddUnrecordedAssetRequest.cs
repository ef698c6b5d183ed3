using System;
using System.Linq;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// Request to record an asset that was not yet recorded, made of an invoice line part and a
    /// fixed asset header part.
    /// </summary>
    public class AddUnrecordedAssetRequest
    {
        //INVOICE LEVEL DETAIL
        public string VoucherId { get; set; } 
        public string AccountId { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Amount is nullable separately from Quantity and DepreciationAmount, so each can be
        /// missing on its own.
        /// </summary>
        public decimal? Amount { get; set; }
        public DateTime? PostDate { get; set; }
        public string IndId { get; set; }
        public string CompanyId { get; set; }
        public string AccountingCompanyId { get; set; }

        //Fixed Asset Header Level Detail
        public string AssetDescription { get; set; }
        public string AssetLineDescription { get; set; }
        public int? Quantity { get; set; }
        public decimal? DepreciationAmount { get; set; }
        public string FacId { get; set; }
        public string FasId { get; set; }
        public string FapId { get; set; }
        /// <summary>
        /// Useful life is given in months; for example, 60 means five years.
        /// </summary>
        public int? FahUsefulLifeInMonths { get; set; }
        public string GltId { get; set; }
        //This is used to sign off/on and also can be used to flag the depreciation etc through that
        public bool IsForLedger { get; set; }
        /// <summary>
        /// Separate from ReceivedDate below, which the existing comment says acts as the
        /// depreciation date on the first save.
        /// </summary>
        public DateTime? DepreciationStartDate { get; set; }  

        /// <summary>
        /// this will actually be depreciation date. 
        /// so added it here instead of writing another method. this is used to when unrecordedrecord is saved for the first time.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
        /// <summary>
        /// /UI Usage Only... We need this to sort the Fixed Asset header record against the one in the grid in case of edit from multiple entry unrecorded records... If it is there already..
        /// </summary>
        public string FahId { get; set; }
        public string AccountDescription { get; set; }
    }
}
