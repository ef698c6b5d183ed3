using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDocumentTypeGroup. </summary>
	public partial class CrewDocumentTypeGroupRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Useful for LLBLGen Pro runtime framework generic functionality, please don't use directly.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var relations = new List<IEntityRelation>();
			// The order here is the order the runtime walks the relations. A new relation for this
			// entity must be added here as well.
			relations.Add(this.CrewDocumentStatusEntityUsingCdtId);
			relations.Add(this.CrewDocumentTypeEntityUsingCdtId);
			return relations;
		}
	
        /// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeGroupEntity and CrewDocumentStatusEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentTypeGroup.CdtId - CrewDocumentStatus.CdtId</summary>
        public virtual IEntityRelation CrewDocumentStatusEntityUsingCdtId
        {
			get
			{
				// Every read of this property builds a new EntityRelation, so callers may change
				// the result without touching other callers. The name "CrewDocumentStatuses" is
				// the navigator on the group side and has to match that property.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDocumentStatuses", true);
				// Joins on the group's CdtId to each status's CdtId. One group row can match many
				// status rows, or none.
				relation.AddEntityFieldPair(CrewDocumentTypeGroupFields.CdtId, CrewDocumentStatusFields.CdtId);
				// The group is the primary-key side and the status is the foreign-key side.
				// Swapping the two names would make the join run the wrong way.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeGroupEntity and CrewDocumentTypeEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentTypeGroup.CdtId - CrewDocumentType.CdtId</summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingCdtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDocumentTypes", true);
				// Same key as the status relation. Each type row points back to its group through
				// CdtId.
				relation.AddEntityFieldPair(CrewDocumentTypeGroupFields.CdtId, CrewDocumentTypeFields.CdtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the HierarchyRelation object for this RelationFactory which represents the inheritance relation with the sub type specified with the passed subTypeEntityName. When the subtype isn't available in this factory, it will return null</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so this is null for any name, including null or empty.
			return null;
		}
		
		/// <summary>Gets the HierarchyRelation object for this RelationFactory which represents the inheritance relation with its supertype. When this entity doesn't have a supertype, it will return null</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDocumentTypeGroupRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared, so code that syncs related
		/// entities can reuse one relation object each time instead of building a new one.
		/// </summary>
		internal static readonly IEntityRelation CrewDocumentStatusEntityUsingCdtIdStatic = new CrewDocumentTypeGroupRelations().CrewDocumentStatusEntityUsingCdtId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingCdtIdStatic = new CrewDocumentTypeGroupRelations().CrewDocumentTypeEntityUsingCdtId;

		/// <summary>CTor</summary>
		static StaticCrewDocumentTypeGroupRelations()
		{
		}
	}
}
