/*
 * Supplies ReportGroupPermissionEntity columns as EntityField2 objects. Each static getter hands
 * one ReportGroupPermissionFieldIndex member to EntityFieldFactory.Create and casts the result.
 * The class keeps no state, and the getters need no particular call order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportGroupPermissionEntity</summary>
	public class ReportGroupPermissionFields
	{
		/// <summary>Creates a new ReportGroupPermissionEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// Each read calls the factory again, because this class stores nothing between reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupPermissionFieldIndex.RoleIdentifier); }
		}
		
		/// <summary>Creates a new ReportGroupPermissionEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A wrong enum member here would return another column's field, and the compiler would
			// not catch it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupPermissionFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new ReportGroupPermissionEntity.RpgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgId
		{
			// Passes ReportGroupPermissionFieldIndex.RpgId, not the RpgId member of another
			// class's enum, so it refers to this entity's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupPermissionFieldIndex.RpgId); }
		}

		/// <summary>Creates a new ReportGroupPermissionEntity.RpgpermissionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgpermissionId
		{
			// The cast throws InvalidCastException if Create returns a non-EntityField2 object. A
			// null result passes through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupPermissionFieldIndex.RpgpermissionId); }
		}
		
		/// <summary>Creates a new ReportGroupPermissionEntity.SubGroupAccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubGroupAccess
		{
			// Reached through the class name as a static member, so no instance is needed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupPermissionFieldIndex.SubGroupAccess); }
		}
	}
}
