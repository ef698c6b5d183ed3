using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPayscaleItemDayMapping. </summary>
	public class PRLPayscaleItemDayMappingRelations
	{
		/// <summary>CTor</summary>
		public PRLPayscaleItemDayMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPayscaleItemDayMappingEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A day mapping row refers to two pay item names. Both relations are listed so
			// prefetching can load either one.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewPayScaleItemNameEntityUsingPsdDayPsnid);
			relations.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between PRLPayscaleItemDayMappingEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: CrewPayScaleItemName.PsnId - PRLPayscaleItemDayMapping.PsdDayPsnid</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsdDayPsnid
		{
			get
			{
				// "CrewPayScaleItemName" is used for the PsdDayPsnid link. The PsnId link gets the
				// "1" suffix, so swapping the two would change which mapped field each related
				// name loads into.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);

				// Primary key CrewPayScaleItemName.PsnId is matched to foreign key PsdDayPsnid.
				// The field spelling Psnid here differs in case from PsnId and must be used as it
				// stands.
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PRLPayscaleItemDayMappingFields.PsdDayPsnid);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayscaleItemDayMappingEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLPayscaleItemDayMappingEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: CrewPayScaleItemName.PsnId - PRLPayscaleItemDayMapping.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// The "1" suffix keeps this second link to CrewPayScaleItemName apart from the
				// PsdDayPsnid link's mapped field.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName1", false);

				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PRLPayscaleItemDayMappingFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayscaleItemDayMappingEntity", true);

				return relation;
			}
		}
	
		/// <summary>Returns the IEntityRelation object for the sub type entity of this entity. This entity has no subtype entities, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation object for.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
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
