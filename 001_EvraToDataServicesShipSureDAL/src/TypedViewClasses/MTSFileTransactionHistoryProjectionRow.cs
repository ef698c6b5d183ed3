/*
 * Carries one row of the 'MTSFileTransactionHistory' view: account, invoice and reference strings,
 * a currency string, two nullable decimal amounts, a nullable record number and a nullable total
 * record count.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MTSFileTransactionHistory'.<br/><br/></summary>
	[Serializable()]
	public partial class MTSFileTransactionHistoryProjectionRow
	{
        [CLSCompliant(false)]
        public string AccId { get; set; }
        [CLSCompliant(false)]
        public string Currency { get; set; }
        /// <summary>
        /// GltAmountBaseUsd and GltAmountOrig are separate nullable Decimal amounts. Nothing here
        /// converts between them or checks them against Currency.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Decimal> GltAmountBaseUsd { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> GltAmountOrig { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> GltRecNo { get; set; }
        [CLSCompliant(false)]
        public string InhApcoy { get; set; }
        [CLSCompliant(false)]
        public string InhId { get; set; }
        [CLSCompliant(false)]
        public string InvoiceNo { get; set; }
        [CLSCompliant(false)]
        public string PostingEntity { get; set; }
        /// <summary>
        /// TotalRecord is a nullable integer set on each row like the other columns; it is not
        /// computed from any other row.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> TotalRecord { get; set; }
        [CLSCompliant(false)]
        public string Treference { get; set; }
        [CLSCompliant(false)]
        public string Ttype { get; set; }
    }
}
