using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLClientAccumulatorMapping. </summary>
	public class PRLClientAccumulatorMappingRelations
	{
		/// <summary>CTor</summary>
		public PRLClientAccumulatorMappingRelations()
		{
		}
		/// <summary>Gets all relations of the PRLClientAccumulatorMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Both relations are n:1, with this entity on the foreign key side of each.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.PRLClientEntityUsingCliId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLClientAccumulatorMappingEntity and CrewPayScaleItemNameEntity over the n:1 relation they have, using the relation between the fields: PRLClientAccumulatorMapping.PsnId - CrewPayScaleItemName.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				IEntityRelation relation;
				// false marks PRLClientAccumulatorMapping as the foreign key side; the name is the
				// navigator to the pay scale item name.
				relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// Field order is primary key then foreign key: CrewPayScaleItemName.PsnId, then
				// the mapping's PsnId.
				relation.AddEntityFieldPair(HelperClasses.CrewPayScaleItemNameFields.PsnId, HelperClasses.PRLClientAccumulatorMappingFields.PsnId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				// true is passed for the mapping entity here, while the PK-side entity is looked
				// up with false.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientAccumulatorMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientAccumulatorMappingEntity and PRLClientEntity over the n:1 relation they have, using the relation between the fields: PRLClientAccumulatorMapping.CliId - PRLClient.CliId</summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				IEntityRelation relation;
				relation = new EntityRelation(RelationType.ManyToOne, "PRLClient", false);
				// Links the mapping to its client through CliId, primary key side first.
				relation.AddEntityFieldPair(HelperClasses.PRLClientFields.CliId, HelperClasses.PRLClientAccumulatorMappingFields.CliId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientAccumulatorMappingEntity", true);
				return relation;
			}
		}
		#endregion
	
		/// <summary>Gets the inheritance relation for this entity and the subTypeEntityName specified, if any. If subTypeEntityName is null, the super type relation is returned, if any.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No cases are listed, so any name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
						/// <summary>Gets the inheritance relation for this entity, if this entity is in an inheritance hierarchy as a subtype, or if this entity is the supertype in an inheritance hierarchy. If the entity isn't in a hierarchy or is the root of a hierarchy, null is returned</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null; this entity sits in no hierarchy.
			return null;
		}		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLClientAccumulatorMappingRelations
	{
		/// <summary>
		/// Static copies are created once, at first use, from a throwaway instance and shared for
		/// syncing; they must not be changed.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLClientAccumulatorMappingRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new PRLClientAccumulatorMappingRelations().PRLClientEntityUsingCliId;

		/// <summary>CTor</summary>
		static StaticPRLClientAccumulatorMappingRelations()
		{
		}
	}
}
