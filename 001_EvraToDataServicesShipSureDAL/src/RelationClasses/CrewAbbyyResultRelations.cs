using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAbbyyResult. </summary>
	public class CrewAbbyyResultRelations
	{
		/// <summary>CTor</summary>
		public CrewAbbyyResultRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAbbyyResultEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds one 1:n relation first and then five m:1 relations, each new on every
			// call.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAbbyyProcessedEntityUsingCarId);
			toReturn.Add(this.CrewAbbyySentEntityUsingCasId);
			toReturn.Add(this.CrewDocumentEntityUsingCrdId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.ScannedDocumentEntityUsingDspId);
			return toReturn;
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity CrewAbbyyProcessed over the 1:n relation they have, using the relation between the fields: CrewAbbyyResult.CarId - CrewAbbyyProcessed.CarId</summary>
		public virtual IEntityRelation CrewAbbyyProcessedEntityUsingCarId
		{
			get
			{
				// This is the 1:n side of the CarId link. "CrewAbbyyProcesseds" is the collection
				// name, and true marks this entity as the side that starts the relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyyProcesseds", true);
				// The pair order matches the m:1 mirror in CrewAbbyyProcessedRelations, so both
				// ends join Result.CarId to Processed.CarId.
				relation.AddEntityFieldPair(CrewAbbyyResultFields.CarId, CrewAbbyyProcessedFields.CarId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyProcessedEntity", false);
				return relation;
			}
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity CrewAbbyySent over the m:1 relation they have, using the relation between the fields: CrewAbbyyResult.CasId - CrewAbbyySent.CasId</summary>
		public virtual IEntityRelation CrewAbbyySentEntityUsingCasId
		{
			get
			{
				// CasId refers to a CrewAbbyySent record, so several results can point to the same
				// sent record.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAbbyySent", false);
				relation.AddEntityFieldPair(CrewAbbyySentFields.CasId, CrewAbbyyResultFields.CasId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity CrewDocument over the m:1 relation they have, using the relation between the fields: CrewAbbyyResult.CrdId - CrewDocument.CrdId</summary>
		public virtual IEntityRelation CrewDocumentEntityUsingCrdId
		{
			get
			{
				// In all five m:1 relations here, the PK field of the referenced entity comes
				// first. CrewAbbyyResult is always on the FK side and is flagged true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocument", false);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrewAbbyyResultFields.CrdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity CrewDocumentType over the m:1 relation they have, using the relation between the fields: CrewAbbyyResult.DocId - CrewDocumentType.DocId</summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				// DocId links to CrewDocumentType on its own. Nothing in this relation checks it
				// against the type of the document reached through CrdId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType", false);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewAbbyyResultFields.DocId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity CrewPersonalDetail over the m:1 relation they have, using the relation between the fields: CrewAbbyyResult.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// CrwId links the result straight to the crew member, separately from CrdId and
				// DspId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewAbbyyResultFields.CrwId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity ScannedDocument over the m:1 relation they have, using the relation between the fields: CrewAbbyyResult.DspId - ScannedDocument.DspId</summary>
		public virtual IEntityRelation ScannedDocumentEntityUsingDspId
		{
			get
			{
				// DspId links the result to the scanned document it came from.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScannedDocument", false);
				relation.AddEntityFieldPair(ScannedDocumentFields.DspId, CrewAbbyyResultFields.DspId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScannedDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, with the relation set up as 1:1 type of relation. Specialized version of GetSubTypeRelation to support 1:1 subtype relation for later re-use. Used by Framework internals.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype relation, so this method always returns null.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, with the relation set up as 1:1 type of relation, to be used bij subtype entities to reference their super type entity. Used by Framework internals.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype relation, so this method always returns null.
			return null;
		}
	}
}
