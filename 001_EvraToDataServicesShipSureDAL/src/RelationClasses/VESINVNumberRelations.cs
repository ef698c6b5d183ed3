namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	// InheritanceInfoProviderSingleton is used because it doesn't require up casts to typed inheritance info objects. Downcasting
	// is therefore used less which is better for performance.

	/// <summary>Implements the relations factory for the entity: VESINVNumber. </summary>
	public class VESINVNumberRelations
	{
		/// <summary>CTor</summary>
		public VESINVNumberRelations()
		{
		}

		/// <summary>Gets all relations of the VESINVNumberEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list containing all relations of the VESINVNumberEntity object. Never returns null, but can return an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds only one relation, the company link.
			List<IEntityRelation> relations = new List<IEntityRelation>(); 
			relations.Add(AcccompanyEntityUsingCoyId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VESINVNumberEntity and AcccompanyEntity over the 1:1 relation they have, using the relation between the fields: VESINVNumber.CoyId - Acccompany.CoyId. </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// This is OneToOne, not ManyToOne. Each company has at most one VESINVNumber row,
				// and the false flag keeps VESINVNumber as the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Acccompany", false);
				// CoyId appears on both sides. The Acccompany field comes first because it is the
				// PK side, and the name "Acccompany" is kept exactly as it stands.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, VESINVNumberFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				// The true flag pairs with the false passed to the constructor. VESINVNumber holds
				// the foreign key, so its inheritance info goes in the FK slot.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESINVNumberEntity", true);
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
	internal static class StaticVESINVNumberRelations
	{
		/// <summary>
		/// This is a shared instance used internally for syncing. Callers that need to change a
		/// relation should take a new one from the instance property.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new VESINVNumberRelations().AcccompanyEntityUsingCoyId;

		/// <summary CTor>
		/// Explicitly defined CTor to make sure static members are always initialized when an instance of this class is created.
		/// </summary>
		static StaticVESINVNumberRelations() { }
	}
}
