namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLCostCentreNatMap. </summary>
	public class PRLCostCentreNatMapRelations
	{
		/// <summary>CTor</summary>
		public PRLCostCentreNatMapRelations()
		{
		}
		
		/// <summary>Gets all relations of the PRLCostCentreNatMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The net functionality is identical to filling a RelationCollection
		/// using GetAllRelations() with this collection as the parameter.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list with fresh relation objects, so callers may add to or
			// reorder it without affecting other callers or the static instances.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.NationalityEntityUsingNatId);
			toReturn.Add(this.PRLCostCentreEntityUsingCenId);
			return toReturn;
		}
		
		/// <summary>Returns the relation object which relates the PRLCostCentreNatMapEntity to the NationalityEntity via the relation object defined on.
		/// field 'PRLCostCentreNatMap.NatId-Nationality.NatId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a N:1 relation between PRLCostCentreNatMapEntity and NationalityEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				// ManyToOne with the FK on this entity; the name "Nationality" is the navigator on
				// the map entity, and false marks the PK side as not the start entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				// The PK field comes first and the FK field second; swapping them would build the
				// join in the wrong direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreNatMapFields.NatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				// The map entity is the FK side, hence true here, mirroring the false passed for
				// the Nationality side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreNatMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates the PRLCostCentreNatMapEntity to the PRLCostCentreEntity via the relation object defined on.
		/// field 'PRLCostCentreNatMap.CenId-PRLCostCentre.CenId'. The returned object is obtained from the
		/// RelationFactory for the entity using the FKPE and FKFE passed in. 
		/// </summary>
		/// <returns>IEntityRelation instance, which represents a N:1 relation between PRLCostCentreNatMapEntity and PRLCostCentreEntity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLCostCentreEntityUsingCenId
		{
			get
			{
				// Same N:1 pattern as the nationality relation; "PRLCostCentre" must match the
				// navigator name used for syncing the parent cost centre.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLCostCentre", false);
				// Joins on CenId; the reverse 1:N relation in PRLCostCentreRelations pairs the
				// same two fields, so a key change must be made in both places.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreNatMapFields.CenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreNatMapEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, representing the relation the inheriting hierarchy of this entity has with one of its subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation the relation to a subtype.</returns>
		/// <remarks>Is a convience method so the user doesn't have to know the definition details of a relation, it is
		/// merely a shortcut.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so every subtype name yields null
			// and callers must handle that.
			return null;
		}

		/// <summary>Returns the IEntityRelation to the super type of this entity, if this entity has an inheritance hierarchy.</summary>
		/// <returns>An IEntityRelation object or null if no such relation is present</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLCostCentreNatMapRelations
	{
		/// <summary>
		/// Created once per AppDomain at type initialisation and shared by every caller; the
		/// properties on the class return new objects each time, so only these static copies are
		/// shared.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatIdStatic = new PRLCostCentreNatMapRelations().NationalityEntityUsingNatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLCostCentreEntityUsingCenIdStatic = new PRLCostCentreNatMapRelations().PRLCostCentreEntityUsingCenId;
	}
}
