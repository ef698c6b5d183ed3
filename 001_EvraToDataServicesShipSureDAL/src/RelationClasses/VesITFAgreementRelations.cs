namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	// InheritanceInfoProviderSingleton is used because it doesn't require up casts to typed inheritance info objects. Downcasting
	// is therefore used less which is better for performance.

	/// <summary>Implements the relations factory for the entity: VesITFAgreement. </summary>
	public class VesITFAgreementRelations
	{
		/// <summary>CTor</summary>
		public VesITFAgreementRelations()
		{
		}

		/// <summary>Gets all relations of the VesITFAgreementEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list containing all relations of the VesITFAgreementEntity object. Never returns null, but can return an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are many-to-one, so the agreement is always the FK side and holds
			// WatId and VesId.
			List<IEntityRelation> relations = new List<IEntityRelation>(); 
			relations.Add(CrewWageAgreementTypeEntityUsingWatId);
			relations.Add(VesselEntityUsingVesId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesITFAgreementEntity and CrewWageAgreementTypeEntity over the m:1 relation they have, using the relation between the fields: VesITFAgreement.WatId - CrewWageAgreementType.WatId. </summary>
		public virtual IEntityRelation CrewWageAgreementTypeEntityUsingWatId
		{
			get
			{
				// Many agreements can point to one wage agreement type. The false flag keeps the
				// agreement as the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewWageAgreementType", false);
				// The CrewWageAgreementType PK field comes first and the agreement's WatId second.
				// This order defines the join direction.
				relation.AddEntityFieldPair(CrewWageAgreementTypeFields.WatId, VesITFAgreementFields.WatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWageAgreementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesITFAgreementEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesITFAgreementEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesITFAgreement.VesId - Vessel.VesId. </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The mapped field name "Vessel" is what the agreement entity exposes for its
				// vessel.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesId is the vessel's key and the agreement's foreign key. One vessel can have
				// many agreements.
				relation.AddEntityFieldPair(VesselFields.VesId, VesITFAgreementFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesITFAgreementEntity", true);
				return relation;
			}
		}

		/// <summary>This function will return the subtype relation for a given subtype entity name, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>The SubType relation IEntityRelation object, or null if not present.</returns>
		/// <remarks>Hasn't subtypes</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every input returns null.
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
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesITFAgreementRelations
	{
		/// <summary>
		/// These static fields are created once per AppDomain and shared by all sync operations.
		/// </summary>
		internal static readonly IEntityRelation CrewWageAgreementTypeEntityUsingWatIdStatic = new VesITFAgreementRelations().CrewWageAgreementTypeEntityUsingWatId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesITFAgreementRelations().VesselEntityUsingVesId;

		/// <summary CTor>
		/// Explicitly defined CTor to make sure static members are always initialized when an instance of this class is created.
		/// </summary>
		static StaticVesITFAgreementRelations() { }
	}
}
