namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBJoiningBriefObjectivesMapping. </summary>
	public class CRWOBJoiningBriefObjectivesMappingRelations
	{
		/// <summary>CTor</summary>
		public CRWOBJoiningBriefObjectivesMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBJoiningBriefObjectivesMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The order of this list is the order the getters are listed below; each entry is a
			// fresh relation instance, so callers may change it without affecting the others.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Many mappings point at one crew objective, so from this entity the relation is
			// many-to-one and this entity holds the foreign key.
			toReturn.Add(this.CRWOBCrewObjectivesEntityUsingCojId);
			toReturn.Add(this.CRWOBJoiningBriefEntityUsingCjbId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefObjectivesMappingEntity and CRWOBCrewObjectivesEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBriefObjectivesMapping.CojId - CRWOBCrewObjectives.CojId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesEntityUsingCojId
		{
			get
			{
				// The name "CRWOBCrewObjective" is the navigator name on this side. The false flag
				// says the start entity, this mapping, is not the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBCrewObjective", false);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBCrewObjectivesFields.CojId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefObjectivesMappingFields.CojId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefObjectivesMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefObjectivesMappingEntity and CRWOBJoiningBriefEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBriefObjectivesMapping.CjbId - CRWOBJoiningBrief.CjbId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingCjbId
		{
			get
			{
				// Many-to-one toward the brief. It is the mirror of the one-to-many relation
				// declared on CRWOBJoiningBriefRelations over the same CjbId pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBJoiningBrief", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefObjectivesMappingFields.CjbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefObjectivesMappingEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		#region Custom Relation code
		/// <summary>Gets the subtype relation for the passed in subtype entity name</summary>
		/// <param name="subTypeEntityName">Subtype entity name to check</param>
		/// <returns>null, as there are no subtype relations</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Neither entity takes part in an inheritance hierarchy, so there is never a subtype
			// relation to return.
			return null;
		} 

		/// <summary>Gets the relation to the supertype</summary>
		/// <returns>null, as there is no supertype relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBJoiningBriefObjectivesMappingRelations
	{
		/// <summary>
		/// This is built once per application domain and shared for syncing. Because the getters
		/// return a new object on each call, these cached copies are the only shared instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesEntityUsingCojIdStatic = new CRWOBJoiningBriefObjectivesMappingRelations().CRWOBCrewObjectivesEntityUsingCojId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingCjbIdStatic = new CRWOBJoiningBriefObjectivesMappingRelations().CRWOBJoiningBriefEntityUsingCjbId;
	}
}
