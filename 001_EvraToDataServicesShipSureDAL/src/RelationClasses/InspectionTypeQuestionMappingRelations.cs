namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionTypeQuestionMapping. </summary>
	public class InspectionTypeQuestionMappingRelations
	{
		/// <summary>CTor</summary>
		public InspectionTypeQuestionMappingRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionTypeQuestionMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The order here only sets the order of the list. It does not give any relation
			// priority.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdAnswerType);
			toReturn.Add(this.QuestionnaireLibraryEntityUsingQudId);
			toReturn.Add(this.InspectionTypeEntityUsingVrpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InspectionTypeQuestionMappingEntity and InspectionAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - InspectionTypeQuestionMapping.IalIdAnswerType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdAnswerType
		{
			get
			{
				// The answer type is a lookup row found through IalIdAnswerType. The foreign key
				// field name is different from the lookup's own key IalId, so the pair has to be
				// written out in full.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionAttributeLookup", false);
				// The lookup key IalId is the primary key side and IalIdAnswerType is the local
				// foreign key.
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionAttributeLookupFields.IalId, DAL.HelperClasses.InspectionTypeQuestionMappingFields.IalIdAnswerType);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeQuestionMappingEntity", true);	// recursive

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeQuestionMappingEntity and QuestionnaireLibraryEntity over the 1:1 relation they have, using the relation between the fields: QuestionnaireLibrary.QudId - InspectionTypeQuestionMapping.QudId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionnaireLibraryEntityUsingQudId
		{
			get
			{
				// QuestionnaireLibrary is linked on QudId. This mapping holds the foreign key, as
				// the false flag shows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "QuestionnaireLibrary", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.QuestionnaireLibraryFields.QudId, DAL.HelperClasses.InspectionTypeQuestionMappingFields.QudId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeQuestionMappingEntity", true);	// recursive

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeQuestionMappingEntity and InspectionTypeEntity over the 1:1 relation they have, using the relation between the fields: InspectionType.VrpId - InspectionTypeQuestionMapping.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeEntityUsingVrpId
		{
			get
			{
				// This is the reverse of
				// InspectionTypeRelations.InspectionTypeQuestionMappingEntityUsingVrpId. Both must
				// pair InspectionType.VrpId with this entity's VrpId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionType", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.InspectionTypeQuestionMappingFields.VrpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeQuestionMappingEntity", true);	// recursive

				return relation;
			}
		}
		#endregion

		#region Custom Relation code
        /// <summary>
        /// Returns the relation from this entity to the subtype entity with the given name. This entity has no subtypes, so null is returned.
        /// </summary>
        /// <param name="subTypeEntityName">Name of the target (subtype) entity of the relation</param>
        /// <returns>Always null</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            return null;
        }

		/// <summary>Returns the relation from this entity to its super type entity. This entity has no super type, so null is returned.
		/// </summary>
		/// <returns>Always null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInspectionTypeQuestionMappingRelations
	{
		/// <summary>
		/// These are shared instances for syncing, and each one is created once when the class is
		/// first used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdAnswerTypeStatic = new InspectionTypeQuestionMappingRelations().InspectionAttributeLookupEntityUsingIalIdAnswerType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionnaireLibraryEntityUsingQudIdStatic = new InspectionTypeQuestionMappingRelations().QuestionnaireLibraryEntityUsingQudId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeEntityUsingVrpIdStatic = new InspectionTypeQuestionMappingRelations().InspectionTypeEntityUsingVrpId;

		/// <summary>CTor</summary>
		static StaticInspectionTypeQuestionMappingRelations()
		{
		}
	}
}
