namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixDocumentEquivalent. </summary>
	public class CrewTrainingMatrixDocumentEquivalentRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixDocumentEquivalentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixDocumentEquivalentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whether they're used in queries or not.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Equivalent2 comes before Equivalent1 in this list, so anyone who reads the list by
			// position has to expect that order.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocumentIdEquivalent2);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocumentIdEquivalent1);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixDocumentEquivalentEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentType.DocId - CrewTrainingMatrixDocumentEquivalent.DocumentIdEquivalent2
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentIdEquivalent2
		{
			get
			{
				// This is many-to-one because several equivalence rows can share one
				// DocumentIdEquivalent2 value. The name "CrewDocumentType1" keeps it distinct from
				// the Equivalent1 navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType1", false);
				// DocId on the document type is matched to the second equivalent column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixDocumentEquivalentFields.DocumentIdEquivalent2);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				// The equivalence entity is the foreign-key side, so it gets true.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixDocumentEquivalentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixDocumentEquivalentEntity and CrewDocumentTypeEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewDocumentType.DocId - CrewTrainingMatrixDocumentEquivalent.DocumentIdEquivalent1
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentIdEquivalent1
		{
			get
			{
				// Equivalent1 is declared one-to-one and uses the plain navigator name
				// "CrewDocumentType", unlike the many-to-one Equivalent2 link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewDocumentType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixDocumentEquivalentFields.DocumentIdEquivalent1);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				// The flag pattern is the same as for Equivalent2, even though the relation types
				// differ.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixDocumentEquivalentEntity", true);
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
	internal static class StaticCrewTrainingMatrixDocumentEquivalentRelations
	{
		/// <summary>
		/// Both static relations start the same document type join from different foreign-key
		/// columns.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentIdEquivalent2Static = new CrewTrainingMatrixDocumentEquivalentRelations().CrewDocumentTypeEntityUsingDocumentIdEquivalent2;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentIdEquivalent1Static = new CrewTrainingMatrixDocumentEquivalentRelations().CrewDocumentTypeEntityUsingDocumentIdEquivalent1;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixDocumentEquivalentRelations()
		{
		}
	}
}
