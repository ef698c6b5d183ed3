using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPolicyAssignment. </summary>
	public class CrewPolicyAssignmentRelations
	{
		/// <summary>CTor</summary>
		public CrewPolicyAssignmentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPolicyAssignmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The assignment is the primary key side toward policy details and the foreign key
			// side toward crew and status.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPolicyDetailEntityUsingSfaId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewPolicyStatuEntityUsingSfsId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyAssignmentEntity and CrewPolicyDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewPolicyAssignment.SfaId - CrewPolicyDetail.SfaId</summary>
		public virtual IEntityRelation CrewPolicyDetailEntityUsingSfaId
		{
			get
			{
				// true marks the assignment as the primary key side; "CrewPolicyDetails" is a
				// collection navigator on it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyDetails", true);
				// The assignment's SfaId comes first as the primary key; each detail row carries
				// it as a foreign key.
				relation.AddEntityFieldPair(CrewPolicyAssignmentFields.SfaId, CrewPolicyDetailFields.SfaId);
				// true is passed for the assignment because it is the primary key side here,
				// unlike the two m:1 relations below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyAssignmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPolicyAssignmentEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPolicyAssignment.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// false marks the assignment as the foreign key side; one crew member can hold
				// many assignments.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewPolicyAssignmentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyAssignmentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPolicyAssignmentEntity and CrewPolicyStatuEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPolicyAssignment.SfsId - CrewPolicyStatu.SfsId</summary>
		public virtual IEntityRelation CrewPolicyStatuEntityUsingSfsId
		{
			get
			{
				// The entity and navigator names read "Statu", and the code must use them as they
				// stand to match the status entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyStatu", false);
				// The status SfsId is the primary key side and comes first; the assignment's SfsId
				// is the foreign key.
				relation.AddEntityFieldPair(CrewPolicyStatuFields.SfsId, CrewPolicyAssignmentFields.SfsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyStatuEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyAssignmentEntity", true);
				return relation;
			}
		}
		
		#endregion
	
		/// <summary>Inheritance Meta-data subtype for CrewPolicyAssignmentEntity. Return value is always NULL since it has no subtypes</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, since this entity has no subtypes.
			return null;
		}
	
		/// <summary>Inheritance Meta-data supertype for CrewPolicyAssignmentEntity. Return value is always NULL since it has no supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPolicyAssignmentRelations
	{
		/// <summary>
		/// Each static is built once and shared, so syncs reuse one relation per link.
		/// </summary>
		internal static readonly IEntityRelation CrewPolicyDetailEntityUsingSfaIdStatic = new CrewPolicyAssignmentRelations().CrewPolicyDetailEntityUsingSfaId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPolicyAssignmentRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPolicyStatuEntityUsingSfsIdStatic = new CrewPolicyAssignmentRelations().CrewPolicyStatuEntityUsingSfsId;

		/// <summary>CTor</summary>
		static StaticCrewPolicyAssignmentRelations()
		{
		}
	}
}
