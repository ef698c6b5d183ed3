namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	// InheritanceInfoProviderSingleton is used because it doesn't require up casts to typed inheritance info objects. Downcasting
	// is therefore used less which is better for performance.

	/// <summary>Implements the relations factory for the entity: VesMEPowerUnitType. </summary>
	public class VesMEPowerUnitTypeRelations
	{
		/// <summary>CTor</summary>
		public VesMEPowerUnitTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesMEPowerUnitTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list containing all relations of the VesMEPowerUnitTypeEntity object. Never returns null, but can return an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The power unit type is only ever the PK side. Its one relation is to the vessel
			// characteristics rows.
			List<IEntityRelation> relations = new List<IEntityRelation>(); 
			relations.Add(VesselCharacteristicsEntityUsingMstId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesMEPowerUnitTypeEntity and VesselCharacteristicsEntity over the 1:n relation they have, using the relation between the fields: VesMEPowerUnitType.MstId - VesselCharacteristics.MstId. </summary>
		public virtual IEntityRelation VesselCharacteristicsEntityUsingMstId
		{
			get
			{
				// This is OneToMany with PK side true. One power unit type can be referenced by
				// many vessel characteristics rows through MstId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselCharacteristics", true);
				// MstId on the power unit type is the key, and MstId on VesselCharacteristics is
				// the foreign key.
				relation.AddEntityFieldPair(VesMEPowerUnitTypeFields.MstId, VesselCharacteristicsFields.MstId);
				// The type entity is the PK side, so its inheritance info goes in the PK slot with
				// true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesMEPowerUnitTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", false);
				return relation;
			}
		}
		
		/// <summary>This function will return the subtype relation for a given subtype entity name, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>The SubType relation IEntityRelation object, or null if not present.</returns>
		/// <remarks>Hasn't subtypes</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so any name returns null.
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
	internal static class StaticVesMEPowerUnitTypeRelations
	{
		/// <summary>
		/// This is a shared relation instance that is reused for syncing and must not be modified.
		/// </summary>
		internal static readonly IEntityRelation VesselCharacteristicsEntityUsingMstIdStatic = new VesMEPowerUnitTypeRelations().VesselCharacteristicsEntityUsingMstId;

		/// <summary CTor>
		/// Explicitly defined CTor to make sure static members are always initialized when an instance of this class is created.
		/// </summary>
		static StaticVesMEPowerUnitTypeRelations() { }
	}
}
