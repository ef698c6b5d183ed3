using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAbbyyProcessed. </summary>
	public class CrewAbbyyProcessedRelations
	{
		/// <summary>CTor</summary>
		public CrewAbbyyProcessedRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAbbyyProcessedEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds one 1:n relation followed by two m:1 relations, and every call builds
			// new ones.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewDocsHistoryEntityUsingCapId);
			toReturn.Add(this.CrewAbbyyResultEntityUsingCarId);
			toReturn.Add(this.CrewDocumentEntityUsingCrdId);
			return toReturn;
		}
		
		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity CrewDocsHistory over the 1:n relation they have, using the relation between the fields: CrewAbbyyProcessed.CapId - CrewDocsHistory.CapId</summary>
		public virtual IEntityRelation CrewDocsHistoryEntityUsingCapId
		{
			get
			{
				// This entity is the PK side for CrewDocsHistory through CapId.
				// "CrewDocsHistories" names the collection, and true marks this side as the one
				// that starts the relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocsHistories", true);
				// The PK field comes first. CrewDocsHistory.CapId refers to
				// CrewAbbyyProcessed.CapId.
				relation.AddEntityFieldPair(CrewAbbyyProcessedFields.CapId, CrewDocsHistoryFields.CapId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyProcessedEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocsHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity CrewAbbyyResult over the m:1 relation they have, using the relation between the fields: CrewAbbyyProcessed.CarId - CrewAbbyyResult.CarId</summary>
		public virtual IEntityRelation CrewAbbyyResultEntityUsingCarId
		{
			get
			{
				// This is the mirror of
				// CrewAbbyyResultRelations.CrewAbbyyProcessedEntityUsingCarId. The field pair
				// order is the same there (Result.CarId, Processed.CarId), so both directions join
				// on the same columns.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAbbyyResult", false);
				// The PK field of the referenced CrewAbbyyResult comes first, even though this
				// entity holds the FK.
				relation.AddEntityFieldPair(CrewAbbyyResultFields.CarId, CrewAbbyyProcessedFields.CarId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyProcessedEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity CrewDocument over the m:1 relation they have, using the relation between the fields: CrewAbbyyProcessed.CrdId - CrewDocument.CrdId</summary>
		public virtual IEntityRelation CrewDocumentEntityUsingCrdId
		{
			get
			{
				// The processed record also refers straight to CrewDocument through CrdId. This
				// link is separate from the one reached through CrewAbbyyResult, so the two CrdId
				// values can point to different documents.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocument", false);
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrewAbbyyProcessedFields.CrdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyProcessedEntity", true);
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
