using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlSeniorityRate. </summary>
	public class PrlSeniorityRateRelations
	{
		/// <summary>CTor</summary>
		public PrlSeniorityRateRelations()
		{
		}

		/// <summary>Gets all relations of the PrlSeniorityRateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, with one entry per parent of a seniority rate:
			// rank and payscale header.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.PrlPayscaleHeaderEntityUsingPhaId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PrlSeniorityRateEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - PrlSeniorityRate.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			// Each read builds a new relation object.
			get
			{
				// The seniority rate holds RnkId as its foreign key, so many rates can point to
				// one crew rank.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The primary key field comes first and the foreign key field second, and this
				// order must be kept in each field pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlSeniorityRateFields.RnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlSeniorityRateEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleHeaderEntity and PrlSeniorityRateEntity over the m:1 relation they have, using the relation between the fields: PrlPayscaleHeader.PhaId - PrlSeniorityRate.PhaId</summary>
		public virtual IEntityRelation PrlPayscaleHeaderEntityUsingPhaId
		{
			// Each read builds a new relation object.
			get
			{
				// Many seniority rates can share one payscale header through PhaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PrlPayscaleHeader", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPayscaleHeaderFields.PhaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlSeniorityRateFields.PhaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlSeniorityRateEntity", true);
				return relation;
			}
		}
		

		/// <summary>Retrieves the related entity of type 'SubtypeEntity' which represents a subtype of 'PrlSeniorityRate'. The subtypes are all entities in the inheritance hierarchy Entity.PrlSeniorityRate. Will return an initialized IEntityRelation object</summary>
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

		/// <summary>Retrieves the related entity of type 'SuperTypeEntity' which represents the super type of 'PrlSeniorityRate'. The supertype is the entity in the inheritance hierarchy Entity.PrlSeniorityRate. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype for this entity.
			return null;
		}

	}
}
