namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixFlagDocumentParent. </summary>
	public class CrewTrainingMatrixFlagDocumentParentRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixFlagDocumentParentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixFlagDocumentParentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whether they're used in queries or not.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds the child collection first, then the document type.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixFlagDocumentChildEntityUsingPdfId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocumentId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixFlagDocumentParentEntity and CrewTrainingMatrixFlagDocumentChildEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixFlagDocumentParent.Id - CrewTrainingMatrixFlagDocumentChild.PdfId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixFlagDocumentChildEntityUsingPdfId
		{
			get
			{
				// The parent is the primary-key side here, so true is passed and
				// "CrewTrainingMatrixFlagDocumentChildren" names the collection navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatrixFlagDocumentChildren", true);
				// This is the same Id to PdfId pair as the child's relation, seen from the parent.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentParentFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentChildFields.PdfId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixFlagDocumentParentEntity", true);
				// The flags are the reverse of the child's relation: true for the parent and false
				// for the child.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixFlagDocumentChildEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixFlagDocumentParentEntity and CrewDocumentTypeEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewDocumentType.DocId - CrewTrainingMatrixFlagDocumentParent.DocumentId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentId
		{
			get
			{
				// The parent holds its own DocumentId, separate from the children's DocumentId
				// links to document types.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewDocumentType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentParentFields.DocumentId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				// True marks the parent as the foreign-key side of this link.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixFlagDocumentParentEntity", true);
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
	internal static class StaticCrewTrainingMatrixFlagDocumentParentRelations
	{
		/// <summary>
		/// Each static field holds its own relation instance, built once.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixFlagDocumentChildEntityUsingPdfIdStatic = new CrewTrainingMatrixFlagDocumentParentRelations().CrewTrainingMatrixFlagDocumentChildEntityUsingPdfId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentIdStatic = new CrewTrainingMatrixFlagDocumentParentRelations().CrewDocumentTypeEntityUsingDocumentId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixFlagDocumentParentRelations()
		{
		}
	}
}
