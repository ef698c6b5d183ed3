namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Holds the relations the entity CrewDocsHistoryEntity has with other entities.
	/// </summary>
	public class CrewDocsHistoryRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewDocsHistoryRelations()
		{
		}

		/// <summary>
		/// Gets all relations of the CrewDocsHistoryEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { CrewAbbyyProcessedEntityUsingCapId, CrewDocumentEntityUsingCrdId, CrewDocumentTypeEntityUsingDocId, CrewPersonalDetailEntityUsingCrwId}; }

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewAbbyyProcessed
		/// using the relations: CrewDocsHistoryEntity.CapId == CrewAbbyyProcessedEntity.CapId
		/// </summary>
		public virtual IEntityRelation CrewAbbyyProcessedEntityUsingCapId
		{
			get
			{
				// Document history points at one processed record through CapId; many history rows
				// may share it.
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewAbbyyProcessed", false);
				toReturn.AddEntityFieldPair(HelperClasses.CrewAbbyyProcessedFields.CapId, HelperClasses.CrewDocsHistoryFields.CapId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyProcessedEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocsHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewDocument
		/// using the relations: CrewDocsHistoryEntity.CrdId == CrewDocumentEntity.CrdId
		/// </summary>
		public virtual IEntityRelation CrewDocumentEntityUsingCrdId
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewDocument", false);
				// The history row keeps its own CrdId link to the document, and DocId to the type,
				// so the two may be navigated separately.
				toReturn.AddEntityFieldPair(HelperClasses.CrewDocumentFields.CrdId, HelperClasses.CrewDocsHistoryFields.CrdId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocsHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewDocumentType
		/// using the relations: CrewDocsHistoryEntity.DocId == CrewDocumentTypeEntity.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewDocumentType", false);
				// DocId on the history row names the document type directly, without going through
				// the document.
				toReturn.AddEntityFieldPair(HelperClasses.CrewDocumentTypeFields.DocId, HelperClasses.CrewDocsHistoryFields.DocId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocsHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewPersonalDetail
		/// using the relations: CrewDocsHistoryEntity.CrwId == CrewPersonalDetailEntity.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The PK side is the crew member; the history row's CrwId is the foreign key.
				toReturn.AddEntityFieldPair(HelperClasses.CrewPersonalDetailFields.CrwId, HelperClasses.CrewDocsHistoryFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocsHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Gets the relation to the subtype with the given name. This entity has no subtypes, so null is returned.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>
		/// Gets the IEntityRelation object which represents the relation to the supertype in an inheritance structure. 
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
	
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticCrewDocsHistoryRelations
	{
		/// <summary>
		/// Field order here does not matter; each static is set on its own when the class first
		/// loads.
		/// </summary>
		internal static readonly IEntityRelation CrewAbbyyProcessedEntityUsingCapIdStatic = new CrewDocsHistoryRelations().CrewAbbyyProcessedEntityUsingCapId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdIdStatic = new CrewDocsHistoryRelations().CrewDocumentEntityUsingCrdId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewDocsHistoryRelations().CrewDocumentTypeEntityUsingDocId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewDocsHistoryRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>CTor</summary>
		static StaticCrewDocsHistoryRelations()
		{
		}
	}
}
