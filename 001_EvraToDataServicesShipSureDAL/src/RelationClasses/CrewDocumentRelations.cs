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
	/// <summary>Implements the relations factory for the entity: CrewDocument. </summary>
	public partial class CrewDocumentRelations
	{
		/// <summary>CTor</summary>
		public CrewDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on every call, so callers may add to or reorder it without
			// affecting other callers or the relation properties.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The 1:n relations come first, each keyed on CrewDocument.CrdId as the primary key
			// side; the m:1 relations to lookup and owner entities follow.
			relations.Add(this.CrewAbbyyProcessedEntityUsingCrdId);
			relations.Add(this.CrewAbbyyResultEntityUsingCrdId);
			relations.Add(this.CrewAbbyySentEntityUsingCrdId);
			relations.Add(this.CrewDocsHistoryEntityUsingCrdId);
			relations.Add(this.CRWCovidVaccineEntityUsingCrdId);
			relations.Add(this.CRWDocVerificationTrackerEntityUsingCrdId);
			relations.Add(this.CrwSeagullCourseEntityUsingCrdId);
			relations.Add(this.UserTaskDocumentTrackerEntityUsingCrdId);
			relations.Add(this.UserTaskDetailEntityUsingCrdId);


			// From here on the CrewDocument is the foreign key side, holding CrdCountry, CadId,
			// DstId, DocId and CrwId as references to the related primary keys.
			relations.Add(this.CountryEntityUsingCrdCountry);
			relations.Add(this.CrewAddressEntityUsingCadId);
			relations.Add(this.CrewDocumentStatusEntityUsingDstId);
			relations.Add(this.CrewDocumentTypeEntityUsingDocId);
			relations.Add(this.CrewPersonalDetailEntityUsingCrwId);

			// Each relation appears exactly once, so the fourteen entries match the fourteen
			// relation properties of this class.
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrewAbbyyProcessedEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - CrewAbbyyProcessed.CrdId</summary>
		public virtual IEntityRelation CrewAbbyyProcessedEntityUsingCrdId
		{
			get
			{
				// Every get builds a new EntityRelation, so changing the returned object never
				// affects later reads or the shared static instances.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyyProcesseds", true);
				// The primary key field comes first in the pair; swapping the arguments would
				// reverse which side the join treats as the foreign key.
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrewAbbyyProcessedFields.CrdId);
				// The boolean passed to GetInheritanceInfo is true for the CrewDocumentEntity side
				// and false for the related entity, consistently across these relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyProcessedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrewAbbyyResultEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - CrewAbbyyResult.CrdId</summary>
		public virtual IEntityRelation CrewAbbyyResultEntityUsingCrdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyyResults", true);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrewAbbyyResultFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrewAbbyySentEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - CrewAbbyySent.CrdId</summary>
		public virtual IEntityRelation CrewAbbyySentEntityUsingCrdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyySents", true);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrewAbbyySentFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrewDocsHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - CrewDocsHistory.CrdId</summary>
		public virtual IEntityRelation CrewDocsHistoryEntityUsingCrdId
		{
			get
			{
				// The navigator name given to the relation, here "CrewDocsHistories", must match
				// the collection name used for this relation on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocsHistories", true);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrewDocsHistoryFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocsHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CRWCovidVaccineEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - CRWCovidVaccine.CrdId</summary>
		public virtual IEntityRelation CRWCovidVaccineEntityUsingCrdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWCovidVaccines", true);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CRWCovidVaccineFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCovidVaccineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CRWDocVerificationTrackerEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - CRWDocVerificationTracker.CrdId</summary>
		public virtual IEntityRelation CRWDocVerificationTrackerEntityUsingCrdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWDocVerificationTrackers", true);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CRWDocVerificationTrackerFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWDocVerificationTrackerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrwSeagullCourseEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - CrwSeagullCourse.CrdId</summary>
		public virtual IEntityRelation CrwSeagullCourseEntityUsingCrdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwSeagullCourses", true);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrwSeagullCourseFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwSeagullCourseEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and UserTaskDocumentTrackerEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - UserTaskDocumentTracker.CrdId</summary>
		public virtual IEntityRelation UserTaskDocumentTrackerEntityUsingCrdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDocumentTrackers", true);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, UserTaskDocumentTrackerFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocumentTrackerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and UserTaskDetailEntity over the 1:n relation they have, using the relation between the fields: CrewDocument.CrdId - UserTaskDetail.CrdId</summary>
		public virtual IEntityRelation UserTaskDetailEntityUsingCrdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDetails", true);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, UserTaskDetailFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CrewDocument.CrdCountry - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCrdCountry
		{
			get
			{
				// In a ManyToOne relation the related entity's key field is passed first and the
				// CrewDocument field second, because the primary key side is always listed first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// CrdCountry links to Country.CntId even though the field names differ; the join
				// uses only this field pair, not the names.
				relation.AddEntityFieldPair(CountryFields.CntId, CrewDocumentFields.CrdCountry);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrewAddressEntity over the m:1 relation they have, using the relation between the fields: CrewAddress.CadId - CrewDocument.CadId</summary>
		public virtual IEntityRelation CrewAddressEntityUsingCadId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAddress", false);
				relation.AddEntityFieldPair(CrewAddressFields.CadId, CrewDocumentFields.CadId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrewDocumentStatusEntity over the m:1 relation they have, using the relation between the fields: CrewDocumentStatus.DstId - CrewDocument.DstId</summary>
		public virtual IEntityRelation CrewDocumentStatusEntityUsingDstId
		{
			get
			{
				// The navigator name "CrewDocumentStatu" has to stay as written, because it must
				// match the single-entity field name used for this relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentStatu", false);
				relation.AddEntityFieldPair(CrewDocumentStatusFields.DstId, CrewDocumentFields.DstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewDocument.DocId</summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType", false);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewDocumentFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewDocument.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewDocumentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", true);
				return relation;
			}
		}


		/// <summary>Gets the relation object, if any, to the sub type specified using the inheritance relation. Should only be called for subtypes. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every subtype name gives null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the relation object, if any, to the super type entity using the inheritance relation, otherwise null. </summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDocumentRelations
	{
		/// <summary>
		/// Each static field gets its own throwaway CrewDocumentRelations instance and caches a
		/// single relation object that is reused for syncing. These cached objects are shared, so
		/// changing one would affect every user of it.
		/// </summary>
		internal static readonly IEntityRelation CrewAbbyyProcessedEntityUsingCrdIdStatic = new CrewDocumentRelations().CrewAbbyyProcessedEntityUsingCrdId;
		internal static readonly IEntityRelation CrewAbbyyResultEntityUsingCrdIdStatic = new CrewDocumentRelations().CrewAbbyyResultEntityUsingCrdId;
		internal static readonly IEntityRelation CrewAbbyySentEntityUsingCrdIdStatic = new CrewDocumentRelations().CrewAbbyySentEntityUsingCrdId;
		internal static readonly IEntityRelation CrewDocsHistoryEntityUsingCrdIdStatic = new CrewDocumentRelations().CrewDocsHistoryEntityUsingCrdId;
		internal static readonly IEntityRelation CRWCovidVaccineEntityUsingCrdIdStatic = new CrewDocumentRelations().CRWCovidVaccineEntityUsingCrdId;
		internal static readonly IEntityRelation CRWDocVerificationTrackerEntityUsingCrdIdStatic = new CrewDocumentRelations().CRWDocVerificationTrackerEntityUsingCrdId;
		internal static readonly IEntityRelation CrwSeagullCourseEntityUsingCrdIdStatic = new CrewDocumentRelations().CrwSeagullCourseEntityUsingCrdId;
		internal static readonly IEntityRelation UserTaskDocumentTrackerEntityUsingCrdIdStatic = new CrewDocumentRelations().UserTaskDocumentTrackerEntityUsingCrdId;
		internal static readonly IEntityRelation UserTaskDetailEntityUsingCrdIdStatic = new CrewDocumentRelations().UserTaskDetailEntityUsingCrdId;
		internal static readonly IEntityRelation CountryEntityUsingCrdCountryStatic = new CrewDocumentRelations().CountryEntityUsingCrdCountry;
		internal static readonly IEntityRelation CrewAddressEntityUsingCadIdStatic = new CrewDocumentRelations().CrewAddressEntityUsingCadId;
		internal static readonly IEntityRelation CrewDocumentStatusEntityUsingDstIdStatic = new CrewDocumentRelations().CrewDocumentStatusEntityUsingDstId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewDocumentRelations().CrewDocumentTypeEntityUsingDocId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewDocumentRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>CTor</summary>
		static StaticCrewDocumentRelations()
		{
		}
	}
}
