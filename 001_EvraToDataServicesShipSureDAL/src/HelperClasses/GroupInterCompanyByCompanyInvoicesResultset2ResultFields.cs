/*
 * Provides EntityField2 objects for GroupInterCompanyByCompanyInvoicesResultset2ResultEntity
 * through static get-only properties. Each property hands the same-named
 * GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex member to EntityFieldFactory.Create
 * and casts the result. The class keeps no state, so reads need no instance or setup and may
 * happen in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	///     Field Creation Class for entity GroupInterCompanyByCompanyInvoicesResultset2ResultEntity and its subtypes.
	/// </summary>
	public class GroupInterCompanyByCompanyInvoicesResultset2ResultFields
	{
		/// <summary>
		/// The names match those in GroupInterCompanyByCompanyInvoicesResultset1ResultFields, but
		/// the enum passed here is the Resultset2 one. Swapping the class prefix in calling code
		/// changes which entity the field belongs to, even though the member name stays the same.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrigin =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhOrigin);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhVoucher);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhStatus =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhStatus);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.CmpName);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDateSupInv =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhDateSupInv);

		/// <summary>
		/// InhDateSupInv and InhDateSupPay keep their exact casing from the index enum, and callers
		/// must spell them the same way, since C# matches names case-sensitively.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDateSupPay =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhDateSupPay);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.CurId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhTotalCurr =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhTotalCurr);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhTotalBase =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhTotalBase);

		/// <summary>
		/// No value is stored anywhere in the class. Adding a field to this entity takes a new enum
		/// member plus a property that passes it to the factory and casts the result in the same
		/// way.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AstId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(
				GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.AstId);
	}
}
