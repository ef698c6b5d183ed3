namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: RAAttributeLookup. 
	/// </summary>
	public class RAAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public RAAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the RAAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only relation is the collection of activities that reference this lookup row.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.RiskAssessmentActivityEntityUsingRalIdType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object to the RiskAssessmentActivityEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentActivityEntityUsingRalIdType
		{
			get
			{
				// OneToMany with true: this lookup is the primary key side, and the named
				// collection holds the child activities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentActivities", true);
				// The key names differ: RalId on the lookup joins to RalIdType on the activity, so
				// renaming either field breaks the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAAttributeLookupFields.RalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentActivityFields.RalIdType);
				// The flags are the reverse of a ManyToOne link because this entity sits on the
				// primary key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a subtype relation between the RAAttributeLookupEntity and the passed in entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>A valid SD.LLBLGen.Pro.ORMSupportClasses.DynamicRelation instance if a subtype relation was found, or null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, whatever name is passed; no subtypes exist.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super type relation of this entity, which represents the hierarchy upward.</summary>
		/// <returns>Found relation, or null if none.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; no supertype exists.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRAAttributeLookupRelations
	{
		/// <summary>
		/// This is a single instance built at type initialisation and reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentActivityEntityUsingRalIdTypeStatic = new RAAttributeLookupRelations().RiskAssessmentActivityEntityUsingRalIdType;
	}
}
