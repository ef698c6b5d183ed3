using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InventoryLocationGroup. </summary>
	public class InventoryLocationGroupRelations
	{
		/// <summary>CTor</summary>
		public InventoryLocationGroupRelations()
		{
		}

		/// <summary>Gets all relations of the InventoryLocationGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Two of these relations are the same self-reference on PigId and PigParentId, seen
			// from opposite ends: children, then parent. Both are needed to walk the group tree in
			// either direction.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InventoryLocationGroupEntityUsingPigParentId);
			toReturn.Add(this.PpmInventoryLocationTypeEntityUsingPigId);
			toReturn.Add(this.InventoryLocationGroupEntityUsingPigIdPigParentId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdLocationType);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InventoryLocationGroupEntity and InventoryLocationGroupEntity over the 1:n relation they have, using the relation between the fields:
		/// InventoryLocationGroup.PigId - InventoryLocationGroup.PigParentId
		/// </summary>
		public virtual IEntityRelation InventoryLocationGroupEntityUsingPigParentId
		{
			// This is the one-to-many view. A group is the parent, and its children are the groups
			// whose PigParentId equals its PigId.
			get	
			{
				// "InventoryLocationGroups" is the child collection. The true flag puts this group
				// on the primary-key (parent) side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InventoryLocationGroups", true);
				relation.AddEntityFieldPair(InventoryLocationGroupFields.PigId, InventoryLocationGroupFields.PigParentId);
				// Both sides are InventoryLocationGroupEntity. The true flag picks out the parent
				// as the starting entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryLocationGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryLocationGroupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InventoryLocationGroupEntity and PpmInventoryLocationTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// InventoryLocationGroup.PigId - PpmInventoryLocationType.PigId
		/// </summary>
		public virtual IEntityRelation PpmInventoryLocationTypeEntityUsingPigId
		{
			get	
			{
				// Location types hang off a group through PigId. The group is the primary-key
				// side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmInventoryLocationTypes", true);
				relation.AddEntityFieldPair(InventoryLocationGroupFields.PigId, PpmInventoryLocationTypeFields.PigId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryLocationGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InventoryLocationGroupEntity and InventoryLocationGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// InventoryLocationGroup.PigId - InventoryLocationGroup.PigParentId
		/// </summary>
		public virtual IEntityRelation InventoryLocationGroupEntityUsingPigIdPigParentId
		{
			// This is the many-to-one view of the same field pair. A group holding a PigParentId
			// reaches its single parent group.
			get	
			{
				// "InventoryLocationGroup" is the parent navigator. The false flag makes the
				// starting group the foreign-key (child) side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InventoryLocationGroup", false);
				// The field pair is identical to the children relation. Only the relation type and
				// the flags decide the direction, so changing them would reverse parent and child.
				relation.AddEntityFieldPair(InventoryLocationGroupFields.PigId, InventoryLocationGroupFields.PigParentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryLocationGroupEntity", false);
				// Here the true flag is on the foreign-key side, the reverse of the children
				// relation, because the starting group is now the child.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryLocationGroupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InventoryLocationGroupEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// InventoryLocationGroup.MlaIdLocationType - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdLocationType
		{
			get	
			{
				// MlaIdLocationType refers to a PpmAttributeLookup row by MlaId. Many groups can
				// share one lookup value.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, InventoryLocationGroupFields.MlaIdLocationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryLocationGroupEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

	#region Included Code

	#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInventoryLocationGroupRelations
	{
		/// <summary>
		/// These are shared single instances. The two self-reference entries keep opposite
		/// directions even though they join the same fields.
		/// </summary>
		internal static readonly IEntityRelation InventoryLocationGroupEntityUsingPigParentIdStatic = new InventoryLocationGroupRelations().InventoryLocationGroupEntityUsingPigParentId;
		internal static readonly IEntityRelation PpmInventoryLocationTypeEntityUsingPigIdStatic = new InventoryLocationGroupRelations().PpmInventoryLocationTypeEntityUsingPigId;
		internal static readonly IEntityRelation InventoryLocationGroupEntityUsingPigIdPigParentIdStatic = new InventoryLocationGroupRelations().InventoryLocationGroupEntityUsingPigIdPigParentId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdLocationTypeStatic = new InventoryLocationGroupRelations().PpmAttributeLookupEntityUsingMlaIdLocationType;

		/// <summary>CTor</summary>
		static StaticInventoryLocationGroupRelations()
		{
		}
	}
}
