/*
 * Supplies EntityField2 objects for GroupInterCompanyByCompanyInvoicesResultset1ResultEntity, one
 * static property per field. Each property passes the matching
 * GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex member to EntityFieldFactory.Create
 * and casts the result. Nothing is cached, so each read calls the factory again, and the
 * properties can be used in any order in LLBLGen Pro predicates, sorts or projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	///     Field Creation Class for entity GroupInterCompanyByCompanyInvoicesResultset1ResultEntity and its subtypes.
	/// </summary>
	public class GroupInterCompanyByCompanyInvoicesResultset1ResultFields
	{
		/// <summary>
		/// The Resultset2 class declares the very same ten property names, but each property here
		/// takes the Resultset1 index enum. The choice of class is what decides which of the two
		/// result entities the field refers to.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrigin =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhOrigin);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhVoucher);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhStatus =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhStatus);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.CmpName);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDateSupInv =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhDateSupInv);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDateSupPay =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhDateSupPay);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.CurId);

		/// <summary>
		/// InhTotalCurr and InhTotalBase are separate index members, so each read returns a field
		/// for one column only; a query needing both must read both properties.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhTotalCurr =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhTotalCurr);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhTotalBase =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhTotalBase);

		/// <summary>
		/// The cast to EntityField2 throws InvalidCastException if the factory returns some other
		/// type for this index, so a mismatch shows up on the first read of AstId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AstId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.AstId);
	}
}
