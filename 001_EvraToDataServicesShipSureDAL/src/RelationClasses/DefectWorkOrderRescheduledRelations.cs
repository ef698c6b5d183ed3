using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectWorkOrderRescheduled. </summary>
	public class DefectWorkOrderRescheduledRelations
	{
		/// <summary>CTor</summary>
		public DefectWorkOrderRescheduledRelations()
		{
		}

		/// <summary>Gets all relations of the DefectWorkOrderRescheduledEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// A new list on each call; the order of adds fixes the order in which callers see the
			// relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// All five relations are many-to-one, so a rescheduled record refers to at most one of
			// each related entity.
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdStatus);
			toReturn.Add(this.DefectWorkOrderEntityUsingDwoId);
			toReturn.Add(this.PpmWorkOrderReasonEntityUsingPwrId);
			toReturn.Add(this.RoleEntityUsingDorApprovedByRoleIdentifier);
			toReturn.Add(this.RoleEntityUsingDorRequestedByRoleIdentifier);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderRescheduledEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: DefectWorkOrderRescheduled.DalIdStatus - DefectAttributeLookup.DalId</summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdStatus
		{
			get
			{
				// The navigator name "DefectAttributeLookup" must stay unique on this entity among
				// the relations below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup", false);
				// The DalIdStatus foreign key joins to the lookup's DalId primary key; the suffix
				// names which lookup field is being used.
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderRescheduledFields.DalIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderRescheduledEntity and DefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields: DefectWorkOrderRescheduled.DwoId - DefectWorkOrder.DwoId</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get
			{
				// False here marks the rescheduled record as the many side, not the primary key
				// side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectWorkOrder", false);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderRescheduledFields.DwoId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderRescheduledEntity and PpmWorkOrderReasonEntity over the m:1 relation they have, using the relation between the fields: DefectWorkOrderRescheduled.PwrId - PpmWorkOrderReason.PwrId</summary>
		public virtual IEntityRelation PpmWorkOrderReasonEntityUsingPwrId
		{
			get
			{
				// PwrId joins to PpmWorkOrderReason, the reason given for the reschedule.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderReason", false);
				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, DefectWorkOrderRescheduledFields.PwrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderRescheduledEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: DefectWorkOrderRescheduled.DorApprovedByRoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingDorApprovedByRoleIdentifier
		{
			get
			{
				// Both the approver and the requester links target Role, so the navigators need
				// distinct names; this one keeps "Role".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// The DorApprovedByRoleIdentifier foreign key joins to Role.RoleIdentifier.
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, DefectWorkOrderRescheduledFields.DorApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderRescheduledEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: DefectWorkOrderRescheduled.DorRequestedByRoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingDorRequestedByRoleIdentifier
		{
			get
			{
				// Named "Role1" because "Role" is already taken by the approver relation; renaming
				// either one would clash with the other navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role1", false);
				// Same primary key field as the approver relation; only the foreign key field
				// differs.
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, DefectWorkOrderRescheduledFields.DorRequestedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation which represents the relation from the entity this object caters for (i.e. DefectWorkOrderRescheduledEntity) to the passed in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation object or null if it doesn't exist</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this is always null.
			return null;
		}

		/// <summary>Returns the IEntityRelation which represents the relation from the entity this object caters for (i.e. DefectWorkOrderRescheduledEntity) to the supertype entity: SD.LLBLGen.Pro.ORMSupportClasses.EntityBase</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}
}
