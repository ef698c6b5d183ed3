namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixCompliance. </summary>
	public class CrewTrainingMatrixComplianceRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixComplianceRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixComplianceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whether they're used in queries or not.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The three relations are listed in getter order; both substitution relations target
			// the same entity and differ only in the foreign-key field used.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixItemEntityUsingTrainingMatrixComplianceId);
			toReturn.Add(this.CrewTrainingMatrixItemSubstitutionEntityUsingTmcId);
			toReturn.Add(this.CrewTrainingMatrixItemSubstitutionEntityUsingSubstituteTmcId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixComplianceEntity and CrewTrainingMatrixItemEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixCompliance.Id - CrewTrainingMatrixItem.TrainingMatrixComplianceId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemEntityUsingTrainingMatrixComplianceId
		{
			get
			{
				// The compliance row is the primary-key side of a one-to-many link, so true is
				// passed and the navigator "CrewTrainingMatricesItem" names the item collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesItem", true);
				// Id on the compliance row is matched to TrainingMatrixComplianceId on each item.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemFields.TrainingMatrixComplianceId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceEntity", true);
				// The primary-key side passed true and the item side passes false, which is the
				// reverse of the many-to-one getters in the other relation classes.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixComplianceEntity and CrewTrainingMatrixItemSubstitutionEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixCompliance.Id - CrewTrainingMatrixItemSubstitution.TmcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingTmcId
		{
			get
			{
				// One substitution row can point at two compliance rows, so each link needs its
				// own navigator; this one uses TmcId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwtrainingMatricesItemSubstitution", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemSubstitutionFields.TmcId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceEntity", true);
				// The flags follow the one-to-many direction, with true on the compliance side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixComplianceEntity and CrewTrainingMatrixItemSubstitutionEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixCompliance.Id - CrewTrainingMatrixItemSubstitution.SubstituteTmcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingSubstituteTmcId
		{
			get
			{
				// The "1" suffix keeps this navigator distinct from the TmcId one above; both go
				// to the same table and would clash under one name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwtrainingMatricesItemSubstitution1", true);
				// Same primary key as above, but matched to SubstituteTmcId, so a join over this
				// relation finds the rows where this compliance acts as the substitute.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemSubstitutionFields.SubstituteTmcId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceEntity", true);
				// The substitution entity is the foreign-key side in both relations.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype, if any.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>null, as this entity has no subtypes.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype, if any.</summary>
		/// <returns>null, as this entity has no supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingMatrixComplianceRelations
	{
		/// <summary>
		/// Every static field holds its own relation instance, each built from a separate factory
		/// object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemEntityUsingTrainingMatrixComplianceIdStatic = new CrewTrainingMatrixComplianceRelations().CrewTrainingMatrixItemEntityUsingTrainingMatrixComplianceId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingTmcIdStatic = new CrewTrainingMatrixComplianceRelations().CrewTrainingMatrixItemSubstitutionEntityUsingTmcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingSubstituteTmcIdStatic = new CrewTrainingMatrixComplianceRelations().CrewTrainingMatrixItemSubstitutionEntityUsingSubstituteTmcId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixComplianceRelations()
		{
		}
	}
}
