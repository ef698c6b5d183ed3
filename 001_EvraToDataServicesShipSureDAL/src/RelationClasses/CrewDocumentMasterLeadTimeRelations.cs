using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDocumentMasterLeadTime. </summary>
	public class CrewDocumentMasterLeadTimeRelations
	{
		/// <summary>CTor</summary>
		public CrewDocumentMasterLeadTimeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewDocumentMasterLeadTimeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two relations only; the list is new on each call.
			return new List<IEntityRelation>()
			{
				CountryEntityUsingCntId,
				CrewDocumentTypeEntityUsingDocId,
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMasterLeadTimeEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMasterLeadTime.CntId - Country.CntId
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// The navigator name "Country" is also used in the archived-document relations,
				// but each belongs to a different entity, so they do not clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				// Both sides use the column name CntId, unlike the archived document, which uses
				// CrdCountry.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMasterLeadTimeFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMasterLeadTimeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMasterLeadTimeEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMasterLeadTime.DocId - CrewDocumentType.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				// This joins on DocId, so each lead-time row refers to exactly one document type.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDocumentType", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMasterLeadTimeFields.DocId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				// true marks the lead-time entity as the foreign key side, matching the
				// many-to-one direction.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMasterLeadTimeEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the ISubTypeRelation object for the specified subTypeEntityName.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance applies, so the argument is ignored and null is returned.
			return null;
		}
		/// <summary>Gets the ISuperTypeRelation object for this type hierarchy</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because the lead-time entity has no supertype.
			return null;
		}
	}
}
