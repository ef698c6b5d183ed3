using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlclientDefaultPayCentre. </summary>
	public class PrlclientDefaultPayCentreRelations
	{
		/// <summary>CTor</summary>
		public PrlclientDefaultPayCentreRelations()
		{
		}
		/// <summary>Gets all relations of the PrlclientDefaultPayCentreEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Both relations are n:1, toward the client and the cost centre.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.PRLClientEntityUsingCliId);
			toReturn.Add(this.PRLCostCentreEntityUsingCenId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PrlclientDefaultPayCentreEntity and PRLClientEntity over the n:1 relation they have, using the relation between the fields: PrlclientDefaultPayCentre.CliId - PRLClient.CliId</summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				IEntityRelation relation;
				// false: the default pay centre holds the foreign key to the client.
				relation = new EntityRelation(RelationType.ManyToOne, "PRLClient", false);
				// CliId on PRLClient is paired with CliId on PrlclientDefaultPayCentre, in
				// PK-then-FK order.
				relation.AddEntityFieldPair(HelperClasses.PRLClientFields.CliId, HelperClasses.PrlclientDefaultPayCentreFields.CliId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				// The entity name string has to match the mixed casing of
				// PrlclientDefaultPayCentreEntity exactly for the lookup to find it.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlclientDefaultPayCentreEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlclientDefaultPayCentreEntity and PRLCostCentreEntity over the n:1 relation they have, using the relation between the fields: PrlclientDefaultPayCentre.CenId - PRLCostCentre.CenId</summary>
		public virtual IEntityRelation PRLCostCentreEntityUsingCenId
		{
			get
			{
				IEntityRelation relation;
				relation = new EntityRelation(RelationType.ManyToOne, "PRLCostCentre", false);
				// The cost centre is joined on CenId, primary key side first.
				relation.AddEntityFieldPair(HelperClasses.PRLCostCentreFields.CenId, HelperClasses.PrlclientDefaultPayCentreFields.CenId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlclientDefaultPayCentreEntity", true);
				return relation;
			}
		}
		#endregion
	
		/// <summary>Gets the inheritance relation for this entity and the subTypeEntityName specified, if any. If subTypeEntityName is null, the super type relation is returned, if any.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null comes back for every name.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
						/// <summary>Gets the inheritance relation for this entity, if this entity is in an inheritance hierarchy as a subtype, or if this entity is the supertype in an inheritance hierarchy. If the entity isn't in a hierarchy or is the root of a hierarchy, null is returned</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null; this entity is in no hierarchy.
			return null;
		}		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlclientDefaultPayCentreRelations
	{
		/// <summary>
		/// Cached at type initialisation and reused; these instances are shared, so do not change
		/// them.
		/// </summary>
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new PrlclientDefaultPayCentreRelations().PRLClientEntityUsingCliId;
		internal static readonly IEntityRelation PRLCostCentreEntityUsingCenIdStatic = new PrlclientDefaultPayCentreRelations().PRLCostCentreEntityUsingCenId;

		/// <summary>CTor</summary>
		static StaticPrlclientDefaultPayCentreRelations()
		{
		}
	}
}
