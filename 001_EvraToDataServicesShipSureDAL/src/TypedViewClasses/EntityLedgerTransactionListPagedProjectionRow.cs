/*
 * Holds one ledger transaction row, with amounts in several currencies and journal fields, as
 * serializable auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EntityLedgerTransactionListPagedProjectionRow
	{
		public string GltId { get; set; }

		public string GltRef { get; set; }

		/// <summary>
		/// A nullable byte rather than a bool, so it can hold any value from 0 to 255. Code that
		/// reads it as a flag must decide how to treat values other than 0 and 1.
		/// </summary>
		public System.Nullable< byte > GltOpen { get; set; }

		public System.Nullable< DateTime > GltDateTran { get; set; }

		public string GltText { get; set; }

		public System.Nullable< decimal > GltAmountOrig { get; set; }
		
		/// <summary>
		/// The amount properties are independent nullable decimals; no conversion between them
		/// happens here.
		/// </summary>
		public System.Nullable< decimal > GltAmountBase { get; set; }

		public System.Nullable< decimal > GltAmountLocal { get; set; }

		public string GltOrder { get; set; }

		public string GltVoucher { get; set; }

		public string GltPayrunno { get; set; }

		public string DocumentId { get; set; }

		public string DocumentEttId { get; set; }

		public string CurId { get; set; }

		public string InhSupInv { get; set; }

		public string JrnCategory { get; set; }

		public string JrnDesc { get; set; }

		public string JrnShortDesc { get; set; }

		public int? TotalCount { get; set; }

		public string JrnType { get; set; }

		/// <summary>
		/// A plain int that reads 0 if never set, whereas TotalCount is nullable.
		/// </summary>
		public int DocumentCount { get; set; }

		public string TaxCode { get; set; }

		public System.Nullable< decimal > GltAmountBaseUsd { get; set; }
	}
}
