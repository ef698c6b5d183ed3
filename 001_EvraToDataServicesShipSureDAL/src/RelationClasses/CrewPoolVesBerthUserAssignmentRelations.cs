using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPoolVesBerthUserAssignment. </summary>
	public class CrewPoolVesBerthUserAssignmentRelations
	{
		/// <summary>CTor</summary>
		public CrewPoolVesBerthUserAssignmentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPoolVesBerthUserAssignmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Four m:1 relations are returned, one for each foreign key on the assignment: pool,
			// team, vessel list and vessel.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CrewPoolEntityUsingCplId);
			relations.Add(this.CrewPoolTeamEntityUsingPotId);
			relations.Add(this.CrewVesselListEntityUsingSvlId);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}
	

		/// <summary>Returns a new IEntityRelation object, between CrewPoolVesBerthUserAssignmentEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPoolVesBerthUserAssignment.CplId - CrewPool.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				// The navigator name "CrewPool" is singular because from this side each assignment
				// points to at most one pool; false marks the start entity as the FK side.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				// The field pair still lists the PK field first, CrewPool.CplId, even though the
				// relation is read from the FK side.
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewPoolVesBerthUserAssignmentFields.CplId);
				// The flags are the reverse of the 1:n definitions: false for the PK entity and
				// true for this FK entity, because here the start entity is the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolVesBerthUserAssignmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPoolVesBerthUserAssignmentEntity and CrewPoolTeamEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPoolVesBerthUserAssignment.PotId - CrewPoolTeam.Id
		/// </summary>
		public virtual IEntityRelation CrewPoolTeamEntityUsingPotId
		{
			get
			{
				// This is the reverse of
				// CrewPoolTeamRelations.CrewPoolVesBerthUserAssignmentEntityUsingPotId, over the
				// same PotId to Id column pair; the two must be kept in step if the key changes.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPoolTeam", false);
				relation.AddEntityFieldPair(CrewPoolTeamFields.Id, CrewPoolVesBerthUserAssignmentFields.PotId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolTeamEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolVesBerthUserAssignmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPoolVesBerthUserAssignmentEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPoolVesBerthUserAssignment.SvlId - CrewVesselList.SvlId
		/// </summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				// SvlId has the same name on both sides; the order of the pair, not the name,
				// decides which side is the PK side.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, CrewPoolVesBerthUserAssignmentFields.SvlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolVesBerthUserAssignmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPoolVesBerthUserAssignmentEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPoolVesBerthUserAssignment.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// VesId links each assignment to a single vessel; CrewPreviousExperienceRelations
				// defines its own relation to Vessel in the same way.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewPoolVesBerthUserAssignmentFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolVesBerthUserAssignmentEntity", true);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object that contains the sub type relation for this entity for entity: CrewPoolVesBerthUserAssignmentEntity</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype exists, so the result is always null.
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
			// get the entity that facilitates the 1:1 supertype relation for CrewPoolVesBerthUserAssignmentEntity. This will return null if this entity is 
			// not the subtype of a supertype
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPoolVesBerthUserAssignmentRelations
	{
		/// <summary>
		/// Each relation is built once, when the class is first touched; building a new relations
		/// object per field costs only an allocation, because the constructor is empty.
		/// </summary>
		static StaticCrewPoolVesBerthUserAssignmentRelations()
		{
			CrewPoolEntityUsingCplIdStatic = new CrewPoolVesBerthUserAssignmentRelations().CrewPoolEntityUsingCplId;
			CrewPoolTeamEntityUsingPotIdStatic = new CrewPoolVesBerthUserAssignmentRelations().CrewPoolTeamEntityUsingPotId;
			CrewVesselListEntityUsingSvlIdStatic = new CrewPoolVesBerthUserAssignmentRelations().CrewVesselListEntityUsingSvlId;
			VesselEntityUsingVesIdStatic = new CrewPoolVesBerthUserAssignmentRelations().VesselEntityUsingVesId;
		}
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolTeamEntityUsingPotIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
	}
}
