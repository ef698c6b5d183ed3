/*
 * Provides EntityField2 objects for the fields of GroupInterCompanyByCompanyResultEntity. Each
 * static property calls EntityFieldFactory.Create with its same-named
 * GroupInterCompanyByCompanyResultFieldIndex member and casts the result. The class stores
 * nothing, so reads need no instance, no setup and no particular order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	///     Field Creation Class for entity GroupInterCompanyByCompanyResultEntity and its subtypes.
	/// </summary>
	public class GroupInterCompanyByCompanyResultFields
	{
		/// <summary>
		/// CoyId and CmpId are distinct index members and produce distinct fields, so one cannot
		/// replace the other in a predicate.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.CoyId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.CmpId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.CurId);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.CmpName);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhStatus =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.InhStatus);

		/// <summary>
		/// Aarp, Aapup and Aapp are used exactly as the index enum names them, and each maps to its
		/// own member. A caller who mixes them up compiles fine but selects another column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aarp =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.Aarp);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aapup =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.Aapup);

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aapp =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.Aapp);

		/// <summary>
		/// The explicit cast throws InvalidCastException if the factory's result for this index is
		/// not an EntityField2.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuxCode =>
			(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)
			EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GroupInterCompanyByCompanyResultFieldIndex.AuxCode);
	}
}
