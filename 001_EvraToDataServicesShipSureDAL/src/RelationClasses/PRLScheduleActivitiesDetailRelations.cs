using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLScheduleActivitiesDetail. </summary>
	public class PRLScheduleActivitiesDetailRelations
	{
		/// <summary>CTor</summary>
		public PRLScheduleActivitiesDetailRelations()
		{
		}

		/// <summary>Gets all relations of the PRLScheduleActivitiesDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without affecting the
			// relations themselves.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order of this list follows the order of the properties below, and callers that
			// index into it depend on that order.
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdStatus);
			toReturn.Add(this.PRLScheduleActivitiesTemplateEntityUsingPstId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLScheduleActivitiesDetailEntity over the m:1 relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLScheduleActivitiesDetail.PalIdStatus</summary>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalIdStatus
		{
			// Each read builds a new relation object, so two reads never return the same instance.
			// Use the static copy when one shared instance is needed.
			get
			{
				// The false flag marks this side as the many end. The detail holds the foreign
				// key, and "PRLAttributeLookup" is the name of the navigator property on the
				// detail.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLAttributeLookup", false);
				// The key is paired across different names, PalId to PalIdStatus, so a lookup row
				// is matched through the detail's status column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLAttributeLookupFields.PalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLScheduleActivitiesDetailFields.PalIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				// The true flag is passed for the detail entity here but false for the lookup,
				// which follows the side-specific flag used throughout these relation classes.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLScheduleActivitiesDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLScheduleActivitiesTemplateEntity and PRLScheduleActivitiesDetailEntity over the m:1 relation they have, using the relation between the fields: PRLScheduleActivitiesTemplate.PstId - PRLScheduleActivitiesDetail.PstId</summary>
		public virtual IEntityRelation PRLScheduleActivitiesTemplateEntityUsingPstId
		{
			// Like the property above, each read returns a new relation object.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLScheduleActivitiesTemplate", false);
				// PstId is the key on both sides, so this property is the reverse of
				// PRLScheduleActivitiesDetailEntityUsingPstId in the template relations.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLScheduleActivitiesTemplateFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLScheduleActivitiesDetailFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLScheduleActivitiesTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLScheduleActivitiesDetailEntity", true);
				return relation;
			}
		}
		

		/// <summary>Retrieves the related entity of type 'SubtypeEntity' which represents a subtype of 'PRLScheduleActivitiesDetail'. The subtypes are all entities in the inheritance hierarchy Entity.PRLScheduleActivitiesDetail. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are declared, so every name, including null, falls through to null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'SuperTypeEntity' which represents the super type of 'PRLScheduleActivitiesDetail'. The supertype is the entity in the inheritance hierarchy Entity.PRLScheduleActivitiesDetail. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype for this entity.
			return null;
		}

	}
}
