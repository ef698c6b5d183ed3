using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPreviousExperience. </summary>
	public class CrewPreviousExperienceRelations
	{
		/// <summary>CTor</summary>
		public CrewPreviousExperienceRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPreviousExperienceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Five m:1 relations tie one experience record to its movement type, crew member,
			// rank, vessel and vessel type.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CrewMovementTypeEntityUsingStsId);
			relations.Add(this.CrewPersonalDetailEntityUsingCrwId);
			relations.Add(this.CrewRankEntityUsingRnkId);
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.VestypeEntityUsingVtyId);
			return relations;
		}
	

		/// <summary>Returns a new IEntityRelation object, between CrewPreviousExperienceEntity and CrewMovementTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPreviousExperience.StsId - CrewMovementType.StsId
		/// </summary>
		public virtual IEntityRelation CrewMovementTypeEntityUsingStsId
		{
			get
			{
				// "CrewMovementType" is the navigator name on CrewPreviousExperienceEntity, and
				// false marks this start entity as the FK side.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMovementType", false);
				// StsId has the same name on both sides; the PK field, CrewMovementType.StsId,
				// must stay first in the pair.
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewPreviousExperienceFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPreviousExperienceEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPreviousExperience.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// This is the link from each experience record to its owning crew member, over
				// CrwId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewPreviousExperienceFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPreviousExperienceEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPreviousExperience.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The join uses RnkId; renaming that field on either entity means this field pair
				// has to change too.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewPreviousExperienceFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPreviousExperienceEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPreviousExperience.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This has the same shape as the Vessel relation on the berth user assignment, but
				// it is a separate instance keyed on CrewPreviousExperienceFields.VesId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewPreviousExperienceFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPreviousExperienceEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPreviousExperience.VtyId - Vestype.VtyId
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// The vessel type is linked on its own, next to the vessel relation, over VtyId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(VestypeFields.VtyId, CrewPreviousExperienceFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", true);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object that contains the sub type relation for this entity for entity: CrewPreviousExperienceEntity</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewPreviousExperience has no subtypes, so this always returns null.
			IEntityRelation result = null;
			switch(subTypeEntityName)
			{
				default:
					result = null;
					break;
			}
			return result;
		}
		
		/// <summary>Returns the IEntityRelation object that contains the super type relation for this entity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// get the entity that facilitates the 1:1 supertype relation for CrewPreviousExperienceEntity. This will return null if this entity is 
			// not the subtype of a supertype
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPreviousExperienceRelations
	{
		/// <summary>
		/// All five shared instances are built on first access and never reassigned, because the
		/// fields are readonly.
		/// </summary>
		static StaticCrewPreviousExperienceRelations()
		{
			CrewMovementTypeEntityUsingStsIdStatic = new CrewPreviousExperienceRelations().CrewMovementTypeEntityUsingStsId;
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPreviousExperienceRelations().CrewPersonalDetailEntityUsingCrwId;
			CrewRankEntityUsingRnkIdStatic = new CrewPreviousExperienceRelations().CrewRankEntityUsingRnkId;
			VesselEntityUsingVesIdStatic = new CrewPreviousExperienceRelations().VesselEntityUsingVesId;
			VestypeEntityUsingVtyIdStatic = new CrewPreviousExperienceRelations().VestypeEntityUsingVtyId;
		}
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMovementTypeEntityUsingStsIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyIdStatic;
	}
}
