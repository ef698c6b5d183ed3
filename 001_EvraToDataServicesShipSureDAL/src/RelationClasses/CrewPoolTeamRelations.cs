using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPoolTeam. </summary>
	public class CrewPoolTeamRelations
	{
		/// <summary>CTor</summary>
		public CrewPoolTeamRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPoolTeamEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list order follows the order of the Add calls; a new relation property must be
			// added here too, or code that walks all relations will not see it.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CrewPoolVesBerthUserAssignmentEntityUsingPotId);
			relations.Add(this.UserTaskRecipientEntityUsingPotId);
			return relations;
		}
	

		/// <summary>Returns a new IEntityRelation object, between CrewPoolTeamEntity and CrewPoolVesBerthUserAssignmentEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewPoolTeam.Id - CrewPoolVesBerthUserAssignment.PotId
		/// </summary>
		public virtual IEntityRelation CrewPoolVesBerthUserAssignmentEntityUsingPotId
		{
			// Each read returns a new EntityRelation, so callers may set aliases or join hints on
			// the result without touching other users; code that needs a shared instance uses the
			// static class below.
			get
			{
				// The name "CrewPoolVesBerthUserAssignments" must match the collection navigator
				// on CrewPoolTeamEntity, and the true flag marks the start entity as the PK side
				// of this 1:n relation.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPoolVesBerthUserAssignments", true);
				// The PK field comes first and the FK field second; swapping them reverses the
				// join direction the relation type expects.
				relation.AddEntityFieldPair(CrewPoolTeamFields.Id, CrewPoolVesBerthUserAssignmentFields.PotId);
				// The boolean passed to GetInheritanceInfo is true for the PK side and false for
				// the FK side, matching the flag given to the EntityRelation constructor above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolTeamEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolVesBerthUserAssignmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPoolTeamEntity and UserTaskRecipientEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewPoolTeam.Id - UserTaskRecipient.PotId
		/// </summary>
		public virtual IEntityRelation UserTaskRecipientEntityUsingPotId
		{
			get
			{
				// "UserTaskRecipients" is the navigator name on CrewPoolTeamEntity; it joins on
				// UserTaskRecipient.PotId, the same FK column name that the berth user assignment
				// uses.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskRecipients", true);
				relation.AddEntityFieldPair(CrewPoolTeamFields.Id, UserTaskRecipientFields.PotId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolTeamEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object that contains the sub type relation for this entity for entity: CrewPoolTeamEntity</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewPoolTeam has no subtypes, so every name, including null, falls to the default
			// case and yields null.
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
			// get the entity that facilitates the 1:1 supertype relation for CrewPoolTeamEntity. This will return null if this entity is 
			// not the subtype of a supertype
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPoolTeamRelations
	{
		/// <summary>
		/// Both fields are filled once, on first access to the class, and are shared by all later
		/// sync calls.
		/// </summary>
		static StaticCrewPoolTeamRelations()
		{
			CrewPoolVesBerthUserAssignmentEntityUsingPotIdStatic = new CrewPoolTeamRelations().CrewPoolVesBerthUserAssignmentEntityUsingPotId;
			UserTaskRecipientEntityUsingPotIdStatic = new CrewPoolTeamRelations().UserTaskRecipientEntityUsingPotId;
		}
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolVesBerthUserAssignmentEntityUsingPotIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskRecipientEntityUsingPotIdStatic;
	}
}
