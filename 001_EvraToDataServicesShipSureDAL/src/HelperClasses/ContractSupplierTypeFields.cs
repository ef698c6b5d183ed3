/*
 * Lists the nine ContractSupplierType columns as static EntityField2 properties for building
 * queries against that entity. Each getter sends its ContractSupplierTypeFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. Nothing is cached, so every read
 * is a new factory call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Property names follow the index members one to one, so renaming an index member breaks
	/// compilation here.
	/// </summary>
	public class ContractSupplierTypeFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstAbbr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.CstAbbr); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstArea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.CstArea); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstContractSupplierType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.CstContractSupplierType); } }
		/// <summary>
		/// CstDeleted is exposed like any other field, and nothing in this class filters rows on
		/// it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.CstDeleted); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.CstId); } }
		/// <summary>
		/// CstShowOrder carries no sort direction of its own, like every field here. A sort clause
		/// has to be built from the returned field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstShowOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.CstShowOrder); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.CstUpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.CstUpdatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierTypeFieldIndex.Rowguid); } }
	}
}
