namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryJobIntervalValue. </summary>
	public class PMSLibraryJobIntervalValueRelations
	{
		/// <summary>CTor</summary>
		public PMSLibraryJobIntervalValueRelations()
		{
		}
	
		/// <summary>Gets all relations of the PMSLibraryJobIntervalValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both relations are many-to-one: an interval value belongs to one interval type and
			// one job.
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiId);
			toReturn.Add(this.PMSLibraryJobEntityUsingPjbId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobIntervalValueEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJobIntervalValue.PjiId - PpmJobIntervalType.PjiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobIntervalTypeEntityUsingPjiId
		{
			get
			{
				// False marks this entity as the foreign key side; the navigator is the singular
				// "PpmJobIntervalType".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				// PjiId links the value to its interval type; the type's primary key field comes
				// first.
				relation.AddEntityFieldPair(HelperClasses.PpmJobIntervalTypeFields.PjiId, HelperClasses.PMSLibraryJobIntervalValueFields.PjiId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobIntervalValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobIntervalValueEntity and PMSLibraryJobEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJobIntervalValue.PjbId - PMSLibraryJob.PjbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingPjbId
		{
			get
			{
				// The navigator "PMSLibraryJob" must match the single-entity property on the
				// interval value entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryJob", false);
				// PjbId joins the value to its job, with the job's primary key listed first.
				relation.AddEntityFieldPair(HelperClasses.PMSLibraryJobFields.PjbId, HelperClasses.PMSLibraryJobIntervalValueFields.PjbId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobIntervalValueEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns an extra relation defined by the user, using the name of the other PK 'sided' entity class, which supports inheritance.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no subtype relation is defined for this entity.
			return null;
		}
	
		/// <summary>Returns the IEntityRelation which forms an update loop with this relation if it exists.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation with the loop relation or NULL if it doesn't exist.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
