/*
 * Exposes the eight PTOMRoleUser columns as static EntityField2 properties, so query code can
 * reference a column without an entity instance. Each getter gives its PTOMRoleUserFieldIndex
 * member to EntityFieldFactory.Create and casts the result.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Only static members are declared, so the class carries no state and its properties may be
	/// read in any order.
	/// </summary>
	public class PTOMRoleUserFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMRoleUserFieldIndex.Rowguid); } }
		/// <summary>
		/// TroId, TruId and UsrId are three separate index members of this entity, and each
		/// property resolves to its own. Swapping the index in a getter would silently point the
		/// name at another column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMRoleUserFieldIndex.TroId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TruCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMRoleUserFieldIndex.TruCreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TruCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMRoleUserFieldIndex.TruCreatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TruId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMRoleUserFieldIndex.TruId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TruUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMRoleUserFieldIndex.TruUpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TruUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMRoleUserFieldIndex.TruUpdatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PTOMRoleUserFieldIndex.UsrId); } }
	}
}
