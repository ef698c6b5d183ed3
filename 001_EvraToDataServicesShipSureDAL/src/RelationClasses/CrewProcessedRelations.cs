using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewProcessed. 
	/// </summary>
	public class CrewProcessedRelations
	{
		/// <summary>CTor</summary>
		public CrewProcessedRelations()
		{
		}

		/// <summary>Gets all relations of the CrewProcessedEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order matters only to callers that index into the list; the two Vessel relations
			// come last, current before last.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewMovementTypeEntityUsingCpdCurrentStatus);
			toReturn.Add(this.VesselEntityUsingVesIdCurrent);
			toReturn.Add(this.VesselEntityUsingVesIdLast);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewProcessedEntity and CrewPersonalDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - CrewProcessed.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// This is a 1:1 relation on CrwId, so each CrewPersonalDetail has at most one
				// CrewProcessed row, and this entity holds the FK side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewProcessedFields.CrwId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewProcessedEntity and CrewMovementTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewMovementType.StsId - CrewProcessed.CpdCurrentStatus
		/// </summary>
		public virtual IEntityRelation CrewMovementTypeEntityUsingCpdCurrentStatus
		{
			get
			{
				// The FK column CpdCurrentStatus points at CrewMovementType.StsId, not at a column
				// named like itself, so the field names of the two sides do not match.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMovementType", false);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewProcessedFields.CpdCurrentStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewProcessedEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewProcessed.VesIdCurrent
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesIdCurrent
		{
			get
			{
				// The navigator "Vessel" belongs to VesIdCurrent; the second Vessel relation must
				// use another name so the two navigators don't clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewProcessedFields.VesIdCurrent);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewProcessedEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewProcessed.VesIdLast
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesIdLast
		{
			get
			{
				// "Vessel1" tells this navigator apart from "Vessel" above; both join to
				// Vessel.VesId but through different FK fields (VesIdLast here, VesIdCurrent
				// there), so renaming either breaks navigator lookup.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel1", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewProcessedFields.VesIdLast);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewProcessedRelations
	{
		/// <summary>
		/// Each static field builds its own throwaway CrewProcessedRelations instance; the property
		/// getters hold no state, so the shared result is the same as with a single instance.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewProcessedRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewMovementTypeEntityUsingCpdCurrentStatusStatic = new CrewProcessedRelations().CrewMovementTypeEntityUsingCpdCurrentStatus;
		internal static readonly IEntityRelation VesselEntityUsingVesIdCurrentStatic = new CrewProcessedRelations().VesselEntityUsingVesIdCurrent;
		internal static readonly IEntityRelation VesselEntityUsingVesIdLastStatic = new CrewProcessedRelations().VesselEntityUsingVesIdLast;

		/// <summary>CTor</summary>
		static StaticCrewProcessedRelations()
		{
		}
	}
}
