namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	// InheritanceInfoProviderSingleton is used because it doesn't require up casts to typed inheritance info objects. Downcasting
	// is therefore used less which is better for performance.

	/// <summary>Implements the relations factory for the entity: Vesmetype. </summary>
	public class VesmetypeRelations
	{
		/// <summary>CTor</summary>
		public VesmetypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesmetypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list containing all relations of the VesmetypeEntity object. Never returns null, but can return an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three of these are 1:n relations keyed on MetId where Vesmetype is the PK side.
			// VesselComponent is the only m:1 relation, with Vesmetype holding PgrId.
			List<IEntityRelation> relations = new List<IEntityRelation>(); 
			relations.Add(ElbTabMetypeMapingEntityUsingMetId);
			relations.Add(MstMainEngineEntityUsingMetId);
			relations.Add(VesselEntityUsingMetId);
			relations.Add(VesselComponentEntityUsingPgrId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesmetypeEntity and ElbTabMetypeMapingEntity over the 1:n relation they have, using the relation between the fields: Vesmetype.MetId - ElbTabMetypeMaping.MetId. </summary>
		public virtual IEntityRelation ElbTabMetypeMapingEntityUsingMetId
		{
			get
			{
				// This is the first of three OneToMany relations that share Vesmetype.MetId as the
				// PK. Each one differs only in its FK entity and its plural collection name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbTabMetypeMapings", true);
				relation.AddEntityFieldPair(VesmetypeFields.MetId, ElbTabMetypeMapingFields.MetId);
				// The true flag marks Vesmetype as the PK side. This holds for all three MetId
				// relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesmetypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabMetypeMapingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesmetypeEntity and MstMainEngineEntity over the 1:n relation they have, using the relation between the fields: Vesmetype.MetId - MstMainEngine.MetId. </summary>
		public virtual IEntityRelation MstMainEngineEntityUsingMetId
		{
			get
			{
				// "MstMainEngines" is the collection of main engine rows that carry this MetId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MstMainEngines", true);
				relation.AddEntityFieldPair(VesmetypeFields.MetId, MstMainEngineFields.MetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesmetypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesmetypeEntity and VesselEntity over the 1:n relation they have, using the relation between the fields: Vesmetype.MetId - Vessel.MetId. </summary>
		public virtual IEntityRelation VesselEntityUsingMetId
		{
			get
			{
				// Vessels reference the engine type through their own MetId column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessels", true);
				relation.AddEntityFieldPair(VesmetypeFields.MetId, VesselFields.MetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesmetypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesmetypeEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: Vesmetype.PgrId - VesselComponent.PgrId. </summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// The direction flips here. Vesmetype holds the foreign key PgrId, so it is the FK
				// side (false) and VesselComponent is the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				// The VesselComponent PK field comes first and Vesmetype's PgrId second, which
				// reverses the order used in the MetId pairs above.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesmetypeFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				// The true flag places Vesmetype's inheritance info in the FK slot, matching the
				// ManyToOne direction.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesmetypeEntity", true);
				return relation;
			}
		}

		/// <summary>This function will return the subtype relation for a given subtype entity name, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>The SubType relation IEntityRelation object, or null if not present.</returns>
		/// <remarks>Hasn't subtypes</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object to a super type, if there is one. Otherwise it returns null. Is always null for entities which aren't in a type hierarchy.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
