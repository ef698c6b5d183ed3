using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDocumentArchived. </summary>
	public class CrewDocumentArchivedRelations
	{
		/// <summary>CTor</summary>
		public CrewDocumentArchivedRelations()
		{
		}

		/// <summary>Gets all relations of the CrewDocumentArchivedEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on each call, and each property getter builds a new relation,
			// so callers may change the returned list and its items without touching the static
			// copies.
			return new List<IEntityRelation>()
			{
				CrewPersonalDetailEntityUsingCrwId,
				CountryEntityUsingCrdCountry,
				CrewAddressEntityUsingCadId,
				CrewDocumentStatusEntityUsingDstId,
				CrewDocumentTypeEntityUsingDocId,
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentArchivedEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentArchived.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			// Every read of this property yields a new relation object; compare by fields, not by
			// reference.
			get
			{
				// Declared many-to-one from the document side, which holds the foreign key; the
				// primary key side is the personal detail entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// Primary key field goes first and the foreign key field second; swapping them
				// reverses the join direction.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				// The foreign key side is looked up with true and the primary key side with false;
				// keep this order when adding relations.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentArchivedEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentArchived.CrdCountry - Country.CntId
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingCrdCountry
		{
			get
			{
				// The name "Country" is the navigator this relation feeds, and it must match the
				// property name on the entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				// The foreign key column CrdCountry has a different name from the primary key
				// CntId, so the pair is listed explicitly.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.CrdCountry);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentArchivedEntity and CrewAddressEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentArchived.CadId - CrewAddress.CadId
		/// </summary>
		public virtual IEntityRelation CrewAddressEntityUsingCadId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAddress", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAddressFields.CadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.CadId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentArchivedEntity and CrewDocumentStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentArchived.DstId - CrewDocumentStatus.DstId
		/// </summary>
		public virtual IEntityRelation CrewDocumentStatusEntityUsingDstId
		{
			get
			{
				// The navigator name is "CrewDocumentStatu" without the final s; it must stay as
				// it is to match the entity's field mapping.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDocumentStatu", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentStatusFields.DstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.DstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentArchivedEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentArchived.DocId - CrewDocumentType.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				// The same navigator name is used in the lead-time relations for the same document
				// type entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDocumentType", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.DocId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the ISubTypeRelation object for the specified subTypeEntityName.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so there is no subtype relation
			// for any name, including null or empty.
			return null;
		}
		/// <summary>Gets the ISuperTypeRelation object for this type hierarchy</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers must handle a null result.
			return null;
		}
	}
}
