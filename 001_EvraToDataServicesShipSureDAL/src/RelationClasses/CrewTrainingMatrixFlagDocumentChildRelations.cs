namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixFlagDocumentChild. </summary>
	public class CrewTrainingMatrixFlagDocumentChildRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixFlagDocumentChildRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixFlagDocumentChildEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whether they're used in queries or not.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds the document type link first, then the parent link.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocumentId);
			toReturn.Add(this.CrewTrainingMatrixFlagDocumentParentEntityUsingPdfId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixFlagDocumentChildEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentType.DocId - CrewTrainingMatrixFlagDocumentChild.DocumentId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentId
		{
			get
			{
				// This is many-to-one because many child rows can reference the same document type
				// through DocumentId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType", false);
				// DocId on the document type is matched to DocumentId on the child.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentChildFields.DocumentId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				// True marks the child as the foreign-key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixFlagDocumentChildEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixFlagDocumentChildEntity and CrewTrainingMatrixFlagDocumentParentEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixFlagDocumentParent.Id - CrewTrainingMatrixFlagDocumentChild.PdfId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixFlagDocumentParentEntityUsingPdfId
		{
			get
			{
				// Seen from the child, this link is declared many-to-one, matching the parent's own
				// relation class, which declares the same field pair one-to-many.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewTrainingMatrixFlagDocumentParent", false);
				// Id on the parent is matched to PdfId on the child.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentParentFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentChildFields.PdfId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixFlagDocumentParentEntity", false);
				// The parent side gets false and the child side gets true.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixFlagDocumentChildEntity", true);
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
	internal static class StaticCrewTrainingMatrixFlagDocumentChildRelations
	{
		/// <summary>
		/// Each static field holds its own relation instance, built once.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentIdStatic = new CrewTrainingMatrixFlagDocumentChildRelations().CrewDocumentTypeEntityUsingDocumentId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixFlagDocumentParentEntityUsingPdfIdStatic = new CrewTrainingMatrixFlagDocumentChildRelations().CrewTrainingMatrixFlagDocumentParentEntityUsingPdfId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixFlagDocumentChildRelations()
		{
		}
	}
}
