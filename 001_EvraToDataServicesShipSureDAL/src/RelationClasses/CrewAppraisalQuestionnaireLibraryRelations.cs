namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalQuestionnaireLibrary. </summary>
	public class CrewAppraisalQuestionnaireLibraryRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalQuestionnaireLibraryRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalQuestionnaireLibraryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list. The first two entries are one-to-many relations where
			// this library is the PK side; the last two are one-to-one relations where it holds
			// the foreign key.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAppraisalQuestionAnswerDetailEntityUsingAqlId);
			toReturn.Add(this.CrewAppraisalQuestionMappingEntityUsingAqlId);
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdType);
			toReturn.Add(this.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionnaireLibraryEntity and CrewAppraisalQuestionAnswerDetailEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalQuestionnaireLibrary.AqlId - CrewAppraisalQuestionAnswerDetail.AqlId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingAqlId
		{
			get
			{
				// The true flag marks this library as the PK side, so each answer detail's AqlId
				// is synced from the library's AqlId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionAnswerDetails", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionnaireLibraryFields.AqlId, DAL.HelperClasses.CrewAppraisalQuestionAnswerDetailFields.AqlId);
				// The one-to-many relations pass true for the PK-side inheritance info, and the
				// one-to-one relations below pass false. Keep each flag matched to the side it
				// describes.
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionnaireLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionnaireLibraryEntity and CrewAppraisalQuestionMappingEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalQuestionnaireLibrary.AqlId - CrewAppraisalQuestionMapping.AqlId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionMappingEntityUsingAqlId
		{
			get
			{
				// This pairs with the mapping's one-to-one AqlId relation: the same two columns,
				// seen from the parent side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionMappings", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionnaireLibraryFields.AqlId, DAL.HelperClasses.CrewAppraisalQuestionMappingFields.AqlId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionnaireLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionnaireLibraryEntity and CrewAppraisalAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionnaireLibrary.AalIdType - CrewAppraisalAttributeLookup.AalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdType
		{
			get
			{
				// AalIdType points at the lookup's AalId, so the lookup is the key source and the
				// library is the dependent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAppraisalAttributeLookup", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, DAL.HelperClasses.CrewAppraisalQuestionnaireLibraryFields.AalIdType);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionnaireLibraryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionnaireLibraryEntity and CrewAppraisalQuestionAnswerListLibraryEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionnaireLibrary.QalId - CrewAppraisalQuestionAnswerListLibrary.QalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingQalId
		{
			get
			{
				// Like the answer list, this library also refers to an answer-list library through
				// QalId, and the ORM syncs the value from that library.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAppraisalQuestionAnswerListLibrary", false);
				// Keep the answer-list library field first, since it supplies the key value.
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.QalId, DAL.HelperClasses.CrewAppraisalQuestionnaireLibraryFields.QalId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionnaireLibraryEntity", true);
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
	internal static class StaticCrewAppraisalQuestionnaireLibraryRelations
	{
		/// <summary>
		/// The static fields are set up once, on first use of the class, and are then shared for
		/// syncing, so they must stay unmodified.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingAqlIdStatic = new CrewAppraisalQuestionnaireLibraryRelations().CrewAppraisalQuestionAnswerDetailEntityUsingAqlId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionMappingEntityUsingAqlIdStatic = new CrewAppraisalQuestionnaireLibraryRelations().CrewAppraisalQuestionMappingEntityUsingAqlId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdTypeStatic = new CrewAppraisalQuestionnaireLibraryRelations().CrewAppraisalAttributeLookupEntityUsingAalIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdStatic = new CrewAppraisalQuestionnaireLibraryRelations().CrewAppraisalQuestionAnswerListLibraryEntityUsingQalId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalQuestionnaireLibraryRelations()
		{
		}
	}
}
