namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalQuestionMapping. </summary>
	public class CrewAppraisalQuestionMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalQuestionMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalQuestionMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list. All three entries are relations in which the mapping
			// holds the foreign key.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdAnswerType);
			toReturn.Add(this.CrewAppraisalFormMaintainerEntityUsingAfmId);
			toReturn.Add(this.CrewAppraisalQuestionnaireLibraryEntityUsingAqlId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionMappingEntity and CrewAppraisalAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionMapping.AalIdAnswerType - CrewAppraisalAttributeLookup.AalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdAnswerType
		{
			get
			{
				// The false flag marks the mapping as the FK side, so each mapping refers to at
				// most one lookup row through AalIdAnswerType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAppraisalAttributeLookup", false);
				// The lookup's AalId is the key source, and AalIdAnswerType is the dependent
				// column filled from it.
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, DAL.HelperClasses.CrewAppraisalQuestionMappingFields.AalIdAnswerType);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionMappingEntity and CrewAppraisalFormMaintainerEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionMapping.AfmId - CrewAppraisalFormMaintainer.AfmId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmId
		{
			get
			{
				// Many mappings may share one form maintainer; the one-to-one type describes only
				// this side's single reference.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAppraisalFormMaintainer", false);
				// Keep the maintainer's AfmId first, since the first field in the pair marks the
				// primary-key side.
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalFormMaintainerFields.AfmId, DAL.HelperClasses.CrewAppraisalQuestionMappingFields.AfmId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionMappingEntity and CrewAppraisalQuestionnaireLibraryEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionMapping.AqlId - CrewAppraisalQuestionnaireLibrary.AqlId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionnaireLibraryEntityUsingAqlId
		{
			get
			{
				// This is the reverse of the questionnaire library's one-to-many AqlId relation:
				// the same columns, read from the mapping side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAppraisalQuestionnaireLibrary", false);
				// The field pair must stay in the same order as on the library side, or the ORM
				// would treat the mapping as the key source.
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionnaireLibraryFields.AqlId, DAL.HelperClasses.CrewAppraisalQuestionMappingFields.AqlId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionnaireLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a sub type relation, if the relation is self referencing and embedded in an inheritance hierarchy</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is not part of an inheritance hierarchy, so there is never a subtype
			// relation to return.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a super type relation, if the relation is self referencing and embedded in an inheritance hierarchy</summary>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalQuestionMappingRelations
	{
		/// <summary>
		/// These static instances are built once and then reused for syncing by every caller, so
		/// they must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdAnswerTypeStatic = new CrewAppraisalQuestionMappingRelations().CrewAppraisalAttributeLookupEntityUsingAalIdAnswerType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmIdStatic = new CrewAppraisalQuestionMappingRelations().CrewAppraisalFormMaintainerEntityUsingAfmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionnaireLibraryEntityUsingAqlIdStatic = new CrewAppraisalQuestionMappingRelations().CrewAppraisalQuestionnaireLibraryEntityUsingAqlId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalQuestionMappingRelations()
		{
		}
	}
}
