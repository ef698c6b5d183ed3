namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	 
	/// <summary>Implements the relations factory for the entity: InspectionTypeVesselTypeMapping. </summary>
	public class InspectionTypeVesselTypeMappingRelations
	{
		/// <summary>CTor</summary>
		public InspectionTypeVesselTypeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionTypeVesselTypeMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Each call builds fresh relation objects, so callers may change the returned list or
			// its relations without touching another caller's copy.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The list follows the order of the property getters below; adding a relation property
			// means adding it here too, or it is left out of the full set.
			relations.Add(this.InspectionTypeEntityUsingVrpId);
			relations.Add(this.VesselGeneralTypeEntityUsingVgtId);
			relations.Add(this.VestypeEntityUsingVtyId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionTypeVesselTypeMappingEntity and InspectionTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// InspectionType.VrpId - InspectionTypeVesselTypeMapping.VrpId
		/// </summary>
		public virtual IEntityRelation InspectionTypeEntityUsingVrpId
		{
			get
			{
				// The name "InspectionType" is the navigator on the mapping side, and false marks
				// the relation as pointing away from this entity, so the foreign key lives here.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InspectionType", false);
				// Field order matters: the primary key field of InspectionType comes first and the
				// foreign key field of the mapping second; swapping them inverts the join.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeFields.VrpId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeVesselTypeMappingFields.VrpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", false);
				// The true flag marks this mapping entity as the side holding the foreign key,
				// matching the m:1 direction set above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeVesselTypeMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionTypeVesselTypeMappingEntity and VesselGeneralTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - InspectionTypeVesselTypeMapping.VgtId
		/// </summary>
		public virtual IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// Each of the three many-to-one relations joins on its own column, so one mapping
				// row links one inspection type, one general vessel type and one Vestype row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselGeneralType", false);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeVesselTypeMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeVesselTypeMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionTypeVesselTypeMappingEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vestype.VtyId - InspectionTypeVesselTypeMapping.VtyId
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// The navigator name "Vestype" must match the property on the entity class, since
				// the mapper resolves it by name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeVesselTypeMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeVesselTypeMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation with the subtype of the given name; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null tells the mapper there is no subtype relation, whatever name is passed.
			return null;
		}
		
		/// <summary>Returns the relation with the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInspectionTypeVesselTypeMappingRelations
	{
		/// <summary>
		/// Each static field runs its getter once when the class is first used, so every later sync
		/// shares that single instance instead of building a new one.
		/// </summary>
		internal static readonly IEntityRelation InspectionTypeEntityUsingVrpIdStatic = new InspectionTypeVesselTypeMappingRelations().InspectionTypeEntityUsingVrpId;
		internal static readonly IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new InspectionTypeVesselTypeMappingRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new InspectionTypeVesselTypeMappingRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticInspectionTypeVesselTypeMappingRelations()
		{
		}
	}
}
