using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class SecuredControlEntity
	{		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SecuredControlRelations Relations
		{
			// Returns a new object each call; cache it when used in a loop.
			get { return new SecuredControlRelations(); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Property provides direct access to the Hashtable with customproperties for this EntityType instance </summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Shared by all instances; any change here affects every SecuredControlEntity.
			get { return _customProperties;}
		}
		#endregion

		/// <summary>Gets the PrefetchPathElement2 object for the member collection Prefetch Path element with index 0 for creating perspectives and for end-user use</summary>
		/// <remarks>Used when a fetch is performed using this PrefetchPathElement.</remarks>
		public static IPrefetchPathElement2 PrefetchPathControlRolePermissions { get { return new PrefetchPathElement2(new EntityCollection<ControlRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ControlRolePermissionEntityFactory))), (IEntityRelation)GetRelationsForField("ControlRolePermissions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredControlEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControlRolePermissionEntity, 0, null, null, null, null, "ControlRolePermissions", RelationType.OneToMany); } }
		/// <summary>Gets the PrefetchPathElement2 for the related entity for end-user use</summary>
		/// <remarks>Used when a fetch is performed using this PrefetchPathElement.</remarks>
		public static IPrefetchPathElement2 PrefetchPathModule { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ModuleEntityFactory))), (IEntityRelation)GetRelationsForField("Module")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredControlEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, 0, null, null, null, null, "Module", RelationType.ManyToOne); } }
	}
}
