/*
 * Exposes the eight PTOMType columns as static EntityField2 properties. Every getter passes its
 * PTOMTypeFieldIndex member to EntityFieldFactory.Create and casts the result, storing nothing
 * between reads.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class PTOMTypeFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMTypeFieldIndex.Rowguid); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMTypeFieldIndex.TypCreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMTypeFieldIndex.TypCreatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMTypeFieldIndex.TypId); } }
		/// <summary>
		/// TypIsActive is only a field reference, and nothing in this class restricts results by
		/// it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypIsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMTypeFieldIndex.TypIsActive); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMTypeFieldIndex.TypName); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMTypeFieldIndex.TypUpdatedBy); } }
		/// <summary>
		/// TypUpdatedBy and TypUpdatedOn, like TypCreatedBy and TypCreatedOn, are plain field
		/// references with no value of their own. Values come only from the rows a query reads or
		/// writes.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMTypeFieldIndex.TypUpdatedOn); } }
	}
}
