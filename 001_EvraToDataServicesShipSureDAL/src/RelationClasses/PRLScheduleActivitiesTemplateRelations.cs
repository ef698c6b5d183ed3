using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLScheduleActivitiesTemplate. </summary>
	public class PRLScheduleActivitiesTemplateRelations
	{
		/// <summary>CTor</summary>
		public PRLScheduleActivitiesTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the PRLScheduleActivitiesTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The template is the primary key side for both entries, so it is the one end of each
			// one-to-many relation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// PRLClient shares the template's PstId key, so several clients can refer to one
			// schedule activities template.
			toReturn.Add(this.PRLClientEntityUsingPstId);
			toReturn.Add(this.PRLScheduleActivitiesDetailEntityUsingPstId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PRLScheduleActivitiesTemplateEntity and PRLClientEntity over the 1:n relation they have, using the relation between the fields: PRLScheduleActivitiesTemplate.PstId - PRLClient.PstId</summary>
		public virtual IEntityRelation PRLClientEntityUsingPstId
		{
			// Each read builds a new relation object.
			get
			{
				// The name is plural, "PRLClients", and the flag is true because this is the one
				// side. It names a collection navigator on the template.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClients", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLScheduleActivitiesTemplateFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.PstId);
				// Here the primary key side gets true and the foreign key side false, the reverse
				// of the many-to-one relations in this layer.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLScheduleActivitiesTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLScheduleActivitiesTemplateEntity and PRLScheduleActivitiesDetailEntity over the 1:n relation they have, using the relation between the fields: PRLScheduleActivitiesTemplate.PstId - PRLScheduleActivitiesDetail.PstId</summary>
		public virtual IEntityRelation PRLScheduleActivitiesDetailEntityUsingPstId
		{
			// Each read builds a new relation object.
			get
			{
				// This is the collection navigator that mirrors the detail's many-to-one
				// "PRLScheduleActivitiesTemplate" relation. Both use the same PstId pairing.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLScheduleActivitiesDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLScheduleActivitiesTemplateFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLScheduleActivitiesDetailFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLScheduleActivitiesTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLScheduleActivitiesDetailEntity", false);
				return relation;
			}
		}
		

		/// <summary>Retrieves the related entity of type 'SubtypeEntity' which represents a subtype of 'PRLScheduleActivitiesTemplate'. The subtypes are all entities in the inheritance hierarchy Entity.PRLScheduleActivitiesTemplate. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are declared, so every name, including null, gives null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'SuperTypeEntity' which represents the super type of 'PRLScheduleActivitiesTemplate'. The supertype is the entity in the inheritance hierarchy Entity.PRLScheduleActivitiesTemplate. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype for this entity.
			return null;
		}

	}
}
