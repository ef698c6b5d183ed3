using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPayScaleItemStatusMap. </summary>
	public class PRLPayScaleItemStatusMapRelations
	{
		/// <summary>CTor</summary>
		public PRLPayScaleItemStatusMapRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPayScaleItemStatusMapEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A status map row links one pay item name and one pay item template. Both are m:1, so
			// each prefetch loads at most one parent per row.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			relations.Add(this.PRLPayScaleItemTemplateEntityUsingPptId);
			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between PRLPayScaleItemStatusMapEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: CrewPayScaleItemName.PsnId - PRLPayScaleItemStatusMap.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// False because the status map, the start entity, holds the foreign key PsnId.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);

				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PRLPayScaleItemStatusMapFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayScaleItemStatusMapEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLPayScaleItemStatusMapEntity and PRLPayScaleItemTemplateEntity over the m:1 relation they have, using the relation between the fields: PRLPayScaleItemTemplate.PptId - PRLPayScaleItemStatusMap.PptId</summary>
		public virtual IEntityRelation PRLPayScaleItemTemplateEntityUsingPptId
		{
			get
			{
				// The template is joined on PptId. Its primary key is given first, then the status
				// map's foreign key.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPayScaleItemTemplate", false);

				relation.AddEntityFieldPair(PRLPayScaleItemTemplateFields.PptId, PRLPayScaleItemStatusMapFields.PptId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayScaleItemTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayScaleItemStatusMapEntity", true);

				return relation;
			}
		}
	
		/// <summary>Returns the IEntityRelation object for the sub type entity of this entity. This entity has no subtype entities, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation object for.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this always returns null for any name.
			return null;
		}

		/// <summary>Returns the IEntityRelation object if this entity is a subtype, otherwise null</summary>
		/// <returns>null, as this entity isn't a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
