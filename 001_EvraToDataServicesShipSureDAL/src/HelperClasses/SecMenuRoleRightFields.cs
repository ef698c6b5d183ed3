/*
 * Maps each column of the menu role right entity to a static property that returns an
 * EntityField2. The field is obtained by passing the SecMenuRoleRightFieldIndex member of the same
 * name to EntityFieldFactory.Create and casting the result. The properties are independent and
 * stateless, and each read calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SecMenuRoleRightEntity</summary>
	public class SecMenuRoleRightFields
	{
		/// <summary>Creates a new CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.CreatedBy)));	}
		}
		
		/// <summary>Creates a new CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.CreatedOn)));	}
		}
		
		/// <summary>Creates a new HasAccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasAccess
		{
			// HasAccess comes from SecMenuRoleRightFieldIndex. It is therefore a different column
			// from ModuleRolePermissionFields.HasAccess, even though the names match.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.HasAccess)));	}
		}
		
		/// <summary>Creates a new ModifiedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.ModifiedBy)));	}
		}
		
		/// <summary>Creates a new ModifiedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.ModifiedOn)));	}
		}
		
		/// <summary>Creates a new MrrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrrId
		{
			// MrrId is this entity's own column, distinct from the RoleIdentifier and SmnId fields
			// exposed below.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.MrrId)));	}
		}
		
		/// <summary>Creates a new RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// RoleIdentifier and SmnId are the two properties whose names also occur in RoleFields
			// and SecMenuFields. Predicates relating those entities must pair this class's
			// properties with theirs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.RoleIdentifier)));	}
		}
		
		/// <summary>Creates a new RowGuid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowGuid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.RowGuid)));	}
		}
		
		/// <summary>Creates a new SmnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmnId
		{
			// This final getter shows the rule the class keeps: the property name, the enum member
			// name and the index enum type must all match this entity, or a different column is
			// returned.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuRoleRightFieldIndex.SmnId)));	}
		}
	}
}
