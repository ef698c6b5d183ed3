/*
 * Hands out LLBLGen Pro EntityField2 objects for the fields of
 * GetSalesInvoiceConsolidatedDetailsResultEntity through static get-only properties. Every
 * property passes the same-named member of GetSalesInvoiceConsolidatedDetailsResultFieldIndex to
 * EntityFieldFactory.Create and casts what comes back to EntityField2. The class therefore keeps
 * no state, and each read goes back to the factory. Callers pass the returned fields to LLBLGen
 * Pro when building predicates, sort clauses or projections over this result type. The properties
 * are independent of one another, so they can be read in any order and without creating an
 * instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	///     Field Creation Class for entity GetSalesInvoiceConsolidatedDetailsResultEntity and its subtypes.
	/// </summary>
	public class GetSalesInvoiceConsolidatedDetailsResultFields
	{
		/// <summary>
		/// The explicit reference cast turns the factory's result into EntityField2. If the factory
		/// ever handed back an object of some other type for this index, reading the property would
		/// throw InvalidCastException rather than return a wrong field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.TotalRecords);

		/// <summary>
		/// Property and enum member share the name MaxAccountNumber, and the same one-to-one naming
		/// holds for every property in this class. Renaming an enum member without renaming it here
		/// stops the build, while pointing a property at the wrong member compiles but yields
		/// another column's field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxAccountNumber =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.MaxAccountNumber);

		/// <summary>
		/// The getter has no backing field, so each read of DetailsCount makes a separate factory
		/// call. Whether two reads give the same object depends on the factory, not on this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetailsCount =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DetailsCount);

		/// <summary>
		/// Static members need no instance, and nothing has to be set up before the first read; the
		/// only inputs are the factory and the index value.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DocumentId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DestinationCompanyId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DestinationCompanyId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DestinationCompanyName =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DestinationCompanyName);

		/// <summary>
		/// InvoiceNumber, like its neighbours, is selected purely by its enum index, so the
		/// position or order of these properties in the class has no effect on which column they
		/// stand for.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNumber =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InvoiceNumber);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhText =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhText);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.CurrencyId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceAmount =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InvoiceAmount);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FunctionalAmount =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.FunctionalAmount);

		/// <summary>
		/// The member is spelled Vatamount with a lower-case a, both here and in the index enum. C#
		/// names are case-sensitive, so callers must use that exact spelling.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vatamount =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.Vatamount);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InvoiceDate);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DueDate);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaidDate =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.PaidDate);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayRunNo =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.PayRunNo);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostDate =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.PostDate);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhVoucher);

		/// <summary>
		/// Status and StatusCode are separate index members and produce separate fields, so a
		/// filter written against one does not apply to the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.Status);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusCode =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.StatusCode);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhAptype =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhAptype);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrder =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhOrder);

		/// <summary>
		/// CoyId and CoyName also appear on other result field classes in this namespace. Here they
		/// are built from GetSalesInvoiceConsolidatedDetailsResultFieldIndex, so they belong to
		/// this entity only and are not interchangeable with the same-named properties elsewhere.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.CoyId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyName =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.CoyName);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JournalType =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.JournalType);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentEttId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DocumentEttId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FuncOutstandingAmt =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.FuncOutstandingAmt);

		/// <summary>
		/// Adding a column for this entity needs two things: a member in
		/// GetSalesInvoiceConsolidatedDetailsResultFieldIndex, and a property here built the same
		/// way. Nothing in the class derives properties from the enum at run time.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutstandingAmt =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetSalesInvoiceConsolidatedDetailsResultFieldIndex.OutstandingAmt);
	}
}
