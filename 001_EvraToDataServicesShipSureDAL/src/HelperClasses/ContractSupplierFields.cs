/*
 * Supplies the six ContractSupplier columns as static EntityField2 properties. Each getter passes
 * its ContractSupplierFieldIndex member to EntityFieldFactory.Create and casts the result, keeping
 * nothing between reads.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class ContractSupplierFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierFieldIndex.CmpId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierFieldIndex.CsId); } }
		/// <summary>
		/// CstId here is made from ContractSupplierFieldIndex, so it is not the same field as
		/// ContractSupplierTypeFields.CstId. A predicate comparing the two refers to columns of two
		/// entities.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierFieldIndex.CstId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsUpdatedby { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierFieldIndex.CsUpdatedby); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsUpdatedon { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierFieldIndex.CsUpdatedon); } }
		/// <summary>
		/// Rowguid is taken from this entity's own index enum. The Rowguid properties of the other
		/// classes are likewise taken from their own enums, so they are not interchangeable.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ContractSupplierFieldIndex.Rowguid); } }
	}
}
