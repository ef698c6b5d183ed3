/*
 * Exposes one static EntityField2 per column of the role-to-rank mapping entity, each obtained by
 * passing the matching SecRoleCrwRankMappingFieldIndex value to EntityFieldFactory.Create and
 * casting the result. Unlike the other field classes, its audit and deletion columns carry an Scm
 * prefix. The properties hold no state and need no call order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SecRoleCrwRankMappingEntity</summary>
	public class SecRoleCrwRankMappingFields
	{
		/// <summary>Creates a new RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId and RoleIdentifier are the two non-Scm columns besides Rowguid. This class
			// only returns their field references and does not check either value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.RnkId)));	}
		}
		
		/// <summary>Creates a new RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// RoleIdentifier here resolves through SecRoleCrwRankMappingFieldIndex. It therefore
			// refers to a different column from RoleFields.RoleIdentifier, despite the matching
			// name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.RoleIdentifier)));	}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is spelled to match its enum member, as in RoleFields and unlike the SecMenu
			// classes.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.Rowguid)));	}
		}

		/// <summary>Creates a new ScmCreateAutoUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmCreateAutoUser
		{
			// ScmCreateAutoUser is a separate index member from the Scm audit columns below.
			// Nothing here derives one from another.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.ScmCreateAutoUser)));	}
		}
		
		/// <summary>Creates a new ScmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.ScmCreatedBy)));	}
		}
		
		/// <summary>Creates a new ScmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.ScmCreatedOn)));	}
		}
		
		/// <summary>Creates a new ScmDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmDeleted
		{
			// ScmDeleted has no filtering role in this class. Queries that should ignore such rows
			// must add a predicate on it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.ScmDeleted)));	}
		}
		
		/// <summary>Creates a new ScmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmId
		{
			// ScmId is this entity's own column. The Scm prefix is part of the enum member name
			// and must be kept when referring to it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.ScmId)));	}
		}
		
		/// <summary>Creates a new ScmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.ScmUpdatedBy)));	}
		}
		
		/// <summary>Creates a new ScmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmUpdatedOn
		{
			// As with every getter here, a factory result that is not an EntityField2 throws
			// InvalidCastException at the read, and null is passed back unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecRoleCrwRankMappingFieldIndex.ScmUpdatedOn)));	}
		}
	}
}
