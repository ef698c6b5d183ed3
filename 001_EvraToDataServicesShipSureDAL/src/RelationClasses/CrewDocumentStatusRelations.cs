///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDocumentStatus. </summary>
	public partial class CrewDocumentStatusRelations
	{
		/// <summary>CTor</summary>
		public CrewDocumentStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrewDocumentStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The four 1:n relations come first, each keyed on CrewDocumentStatus.DstId as the
			// primary key side; the single m:1 relation to the type group comes last.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewArchiveDocumentEntityUsingDstId);
			// This is the reverse of CrewDocumentRelations.CrewDocumentStatusEntityUsingDstId and
			// uses the same DstId pair, seen from the status side with the navigator
			// "CrewDocuments".
			relations.Add(this.CrewDocumentEntityUsingDstId);
			relations.Add(this.CrewDocumentArchivedEntityUsingDstId);
			relations.Add(this.CRWDocVerificationTrackerEntityUsingDstId);

			relations.Add(this.CrewDocumentTypeGroupEntityUsingCdtId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentStatusEntity and CrewArchiveDocumentEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentStatus.DstId - CrewArchiveDocument.DstId</summary>
		public virtual IEntityRelation CrewArchiveDocumentEntityUsingDstId
		{
			get
			{
				// The navigator name "CrewArchiveDocument" is singular even though this is a 1:n
				// relation; it must still match the collection name on the entity and should not
				// be changed on its own.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewArchiveDocument", true);
				// DstId on CrewDocumentStatus is the primary key side; the archive, document,
				// archived document and verification tracker tables each refer to it by their own
				// DstId.
				relation.AddEntityFieldPair(CrewDocumentStatusFields.DstId, CrewArchiveDocumentFields.DstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentStatusEntity and CrewDocumentEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentStatus.DstId - CrewDocument.DstId</summary>
		public virtual IEntityRelation CrewDocumentEntityUsingDstId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocuments", true);
				relation.AddEntityFieldPair(CrewDocumentStatusFields.DstId, CrewDocumentFields.DstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentStatusEntity and CrewDocumentArchivedEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentStatus.DstId - CrewDocumentArchived.DstId</summary>
		public virtual IEntityRelation CrewDocumentArchivedEntityUsingDstId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocumentArchiveds", true);
				relation.AddEntityFieldPair(CrewDocumentStatusFields.DstId, CrewDocumentArchivedFields.DstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentStatusEntity and CRWDocVerificationTrackerEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentStatus.DstId - CRWDocVerificationTracker.DstId</summary>
		public virtual IEntityRelation CRWDocVerificationTrackerEntityUsingDstId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWDocVerificationTrackers", true);
				relation.AddEntityFieldPair(CrewDocumentStatusFields.DstId, CRWDocVerificationTrackerFields.DstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWDocVerificationTrackerEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewDocumentStatusEntity and CrewDocumentTypeGroupEntity over the m:1 relation they have, using the relation between the fields: CrewDocumentTypeGroup.CdtId - CrewDocumentStatus.CdtId</summary>
		public virtual IEntityRelation CrewDocumentTypeGroupEntityUsingCdtId
		{
			get
			{
				// Here CrewDocumentStatus is the foreign key side, with its CdtId pointing at
				// CrewDocumentTypeGroup.CdtId, so the group field is passed first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentTypeGroup", false);
				relation.AddEntityFieldPair(CrewDocumentTypeGroupFields.CdtId, CrewDocumentStatusFields.CdtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeGroupEntity", false);
				// The inheritance info for this entity is requested with true, matching the
				// pattern used for the primary key side in the 1:n relations above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", true);
				return relation;
			}
		}


		/// <summary>Gets the relation object, if any, to the sub type specified using the inheritance relation. Should only be called for subtypes. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewDocumentStatus has no subtypes, so every name gives null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the relation object, if any, to the super type entity using the inheritance relation, otherwise null. </summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDocumentStatusRelations
	{
		/// <summary>
		/// These cached relations are built once, when the static class is first used, and are then
		/// shared for syncing. Any change to one is seen by every later user.
		/// </summary>
		internal static readonly IEntityRelation CrewArchiveDocumentEntityUsingDstIdStatic = new CrewDocumentStatusRelations().CrewArchiveDocumentEntityUsingDstId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingDstIdStatic = new CrewDocumentStatusRelations().CrewDocumentEntityUsingDstId;
		internal static readonly IEntityRelation CrewDocumentArchivedEntityUsingDstIdStatic = new CrewDocumentStatusRelations().CrewDocumentArchivedEntityUsingDstId;
		internal static readonly IEntityRelation CRWDocVerificationTrackerEntityUsingDstIdStatic = new CrewDocumentStatusRelations().CRWDocVerificationTrackerEntityUsingDstId;
		internal static readonly IEntityRelation CrewDocumentTypeGroupEntityUsingCdtIdStatic = new CrewDocumentStatusRelations().CrewDocumentTypeGroupEntityUsingCdtId;

		/// <summary>CTor</summary>
		static StaticCrewDocumentStatusRelations()
		{
		}
	}
}
