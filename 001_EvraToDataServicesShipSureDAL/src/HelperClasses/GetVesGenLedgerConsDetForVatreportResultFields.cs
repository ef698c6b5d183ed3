/*
 * Exposes the fields of GetVesGenLedgerConsDetForVatreportResultEntity as LLBLGen Pro EntityField2
 * objects for use in predicates, sort clauses and projections. Every static property sends the
 * same-named GetVesGenLedgerConsDetForVatreportResultFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class holds nothing, so each read is a fresh
 * call into the factory. The properties do not depend on one another and can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	///     Field Creation Class for entity GetVesGenLedgerConsDetForVatreportResultEntity and its subtypes.
	/// </summary>
	public class GetVesGenLedgerConsDetForVatreportResultFields
	{
		/// <summary>
		/// CoyId and CoyName repeat names found on GetSalesInvoiceConsolidatedDetailsResultFields,
		/// but here they are keyed by this entity's own index enum. A field taken from one class
		/// therefore describes only its own entity's column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.CoyId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyName =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.CoyName);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.AccountId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountDesc =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.AccountDesc);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDateTran =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltDateTran);

		/// <summary>
		/// Spellings such as GlVoucher and GltPayrunno must be matched exactly by callers. C#
		/// resolves these names at compile time, so a near miss fails to build rather than picking
		/// another field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlVoucher =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GlVoucher);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayrunno =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltPayrunno);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.CurId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRef =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltRef);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltText =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltText);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltOpen =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltOpen);

		/// <summary>
		/// GltAmountOrig and GltAmountBase are two distinct index members. A query that needs both
		/// amounts must read both properties, since each returned field covers one column only.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountOrig =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltAmountOrig);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBase =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltAmountBase);

		/// <summary>
		/// The call is wrapped across two lines only for layout; JrnType is built exactly like the
		/// other properties.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnType =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GetVesGenLedgerConsDetForVatreportResultFieldIndex.JrnType);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnShortDesc =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.JrnShortDesc);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnDesc =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.JrnDesc);

		/// <summary>
		/// This property is named TotalRecord, singular, whereas the sales invoice result class
		/// uses TotalRecords. Code moved between the two result types must switch to the name each
		/// class actually declares.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecord =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetVesGenLedgerConsDetForVatreportResultFieldIndex.TotalRecord);
	}
}
