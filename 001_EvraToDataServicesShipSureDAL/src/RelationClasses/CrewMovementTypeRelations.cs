using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMovementType. </summary>
	public class CrewMovementTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewMovementTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMovementTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation on the movement type is one-to-many, so each entry here is a
			// collection of records keyed back to StsId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnOcrRecoveryEntityUsingStsId);
			toReturn.Add(this.CrewMovementSubTypeEntityUsingStsId);
			toReturn.Add(this.CrewPreviousExperienceEntityUsingStsId);
			toReturn.Add(this.CrewProcessedEntityUsingCpdCurrentStatus);
			toReturn.Add(this.CrewServiceDetailEntityUsingStsId);
			toReturn.Add(this.CrewServiceEventEntityUsingStsId);
			toReturn.Add(this.PRLClientMovementEntityUsingStsId);
			toReturn.Add(this.PrlContractItemNameEntityUsingStsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMovementTypeEntity and FnOcrRecoveryEntity over the 1:n relation they have, using the relation between the fields: CrewMovementType.StsId - FnOcrRecovery.StsId</summary>
		public virtual IEntityRelation FnOcrRecoveryEntityUsingStsId
		{
			get
			{
				// Every relation in this class passes true for the movement type, marking it as
				// the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnOcrRecoveries", true);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, FnOcrRecoveryFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMovementTypeEntity and CrewMovementSubTypeEntity over the 1:n relation they have, using the relation between the fields: CrewMovementType.StsId - CrewMovementSubType.StsId</summary>
		public virtual IEntityRelation CrewMovementSubTypeEntityUsingStsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMovementSubTypes", true);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewMovementSubTypeFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementSubTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMovementTypeEntity and CrewPreviousExperienceEntity over the 1:n relation they have, using the relation between the fields: CrewMovementType.StsId - CrewPreviousExperience.StsId</summary>
		public virtual IEntityRelation CrewPreviousExperienceEntityUsingStsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPreviousExperiences", true);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewPreviousExperienceFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMovementTypeEntity and CrewProcessedEntity over the 1:n relation they have, using the relation between the fields: CrewMovementType.StsId - CrewProcessed.CpdCurrentStatus</summary>
		public virtual IEntityRelation CrewProcessedEntityUsingCpdCurrentStatus
		{
			get
			{
				// The collection name has a plural s added to the entity name, as in
				// CrewProcesseds, and is used as given.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewProcesseds", true);
				// This is the only relation here whose foreign key field is not named StsId;
				// CpdCurrentStatus holds the movement type key for processed crew records.
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewProcessedFields.CpdCurrentStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMovementTypeEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewMovementType.StsId - CrewServiceDetail.StsId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingStsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewServiceDetailFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMovementTypeEntity and CrewServiceEventEntity over the 1:n relation they have, using the relation between the fields: CrewMovementType.StsId - CrewServiceEvent.StsId</summary>
		public virtual IEntityRelation CrewServiceEventEntityUsingStsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceEvents", true);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewServiceEventFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMovementTypeEntity and PRLClientMovementEntity over the 1:n relation they have, using the relation between the fields: CrewMovementType.StsId - PRLClientMovement.StsId</summary>
		public virtual IEntityRelation PRLClientMovementEntityUsingStsId
		{
			get
			{
				// The collection name keeps the PRL capitals as they appear in the entity name, so
				// it differs in case from the Prl contract item collection below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientMovements", true);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, PRLClientMovementFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientMovementEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMovementTypeEntity and PrlContractItemNameEntity over the 1:n relation they have, using the relation between the fields: CrewMovementType.StsId - PrlContractItemName.StsId</summary>
		public virtual IEntityRelation PrlContractItemNameEntityUsingStsId
		{
			get
			{
				// This entity is spelled Prl in mixed case, unlike PRLClientMovement above, and
				// the name string must match that spelling exactly.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlContractItemNames", true);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, PrlContractItemNameFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractItemNameEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included Code

		#endregion
	}
}
