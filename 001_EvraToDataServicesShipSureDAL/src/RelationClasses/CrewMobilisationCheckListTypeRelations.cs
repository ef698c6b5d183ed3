using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMobilisationCheckListType. </summary>
	public class CrewMobilisationCheckListTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewMobilisationCheckListTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobilisationCheckListTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The snapshot relation is listed before the exclusion relation, so code reading this
			// list by position sees them in that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewMobilisationCheckListSnapshotEntityUsingMltId);
			toReturn.Add(this.CrwmobilisationCheckListTypeExclusionEntityUsingMltId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobilisationCheckListTypeEntity and CrewMobilisationCheckListSnapshotEntity over the 1:n relation they have, using the relation between the fields: CrewMobilisationCheckListType.MltId - CrewMobilisationCheckListSnapshot.MltId</summary>
		public virtual IEntityRelation CrewMobilisationCheckListSnapshotEntityUsingMltId
		{
			get
			{
				// This relation is the inverse of the one-to-many relation declared on the
				// snapshot, and the true argument marks the type as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobilisationCheckListSnapshots", true);
				relation.AddEntityFieldPair(CrewMobilisationCheckListTypeFields.MltId, CrewMobilisationCheckListSnapshotFields.MltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListSnapshotEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobilisationCheckListTypeEntity and CrwmobilisationCheckListTypeExclusionEntity over the 1:n relation they have, using the relation between the fields: CrewMobilisationCheckListType.MltId - CrwmobilisationCheckListTypeExclusion.MltId</summary>
		public virtual IEntityRelation CrwmobilisationCheckListTypeExclusionEntityUsingMltId
		{
			get
			{
				// The related entity name is spelled Crwmobilisation, not Crewmobilisation, and
				// the string must match that entity name exactly for lookup to work.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwmobilisationCheckListTypeExclusions", true);
				// MltId on the type is the primary key, so it is paired first with the foreign key
				// MltId on the exclusion entity.
				relation.AddEntityFieldPair(CrewMobilisationCheckListTypeFields.MltId, CrwmobilisationCheckListTypeExclusionFields.MltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListTypeEntity", true);
				// The name passed here must match the exclusion entity name exactly, including its
				// Crwmobilisation spelling, or no inheritance info is found.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwmobilisationCheckListTypeExclusionEntity", false);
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

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewMobilisationCheckListTypeRelations
	{
		/// <summary>
		/// Each relation is built once here and shared, so changes to these shared objects affect
		/// every caller that syncs over them.
		/// </summary>
		internal static readonly IEntityRelation CrewMobilisationCheckListSnapshotEntityUsingMltIdStatic = new CrewMobilisationCheckListTypeRelations().CrewMobilisationCheckListSnapshotEntityUsingMltId;
		internal static readonly IEntityRelation CrwmobilisationCheckListTypeExclusionEntityUsingMltIdStatic = new CrewMobilisationCheckListTypeRelations().CrwmobilisationCheckListTypeExclusionEntityUsingMltId;

		/// <summary>CTor</summary>
		static StaticCrewMobilisationCheckListTypeRelations()
		{
		}
	}
}
