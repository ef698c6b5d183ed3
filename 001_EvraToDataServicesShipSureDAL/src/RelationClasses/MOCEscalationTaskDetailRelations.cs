using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MOCEscalationTaskDetail. </summary>
	public class MOCEscalationTaskDetailRelations
	{
		/// <summary>CTor</summary>
		public MOCEscalationTaskDetailRelations()
		{
		}

		/// <summary>Gets all relations of the MOCEscalationTaskDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Returns all five m:1 relations; this entity has no 1:n relations in this class.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdStatus);
			toReturn.Add(this.MocDetailEntityUsingModId);
			// Mirror of MOCEscalateDetailRelations.MOCEscalationTaskDetailEntityUsingMedId, seen
			// from the foreign key side.
			toReturn.Add(this.MOCEscalateDetailEntityUsingMedId);
			toReturn.Add(this.MocTaskBreakDownEntityUsingMtdId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MOCEscalationTaskDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCEscalationTaskDetail.MoaIdStatus</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaIdStatus
		{
			get
			{
				// Navigator name "MocAttributeLookup" here is bound to the MoaIdStatus field, not
				// to a field named MoaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup", false);
				// The lookup's primary key is synced into MoaIdStatus when a related lookup entity
				// is assigned.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCEscalationTaskDetailFields.MoaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MOCEscalationTaskDetailEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields: MocDetail.ModId - MOCEscalationTaskDetail.ModId</summary>
		public virtual IEntityRelation MocDetailEntityUsingModId
		{
			get
			{
				// A task detail carries its own ModId in addition to MedId, so both links to
				// MocDetail and to the escalation are kept independently.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocDetail", false);
				relation.AddEntityFieldPair(MocDetailFields.ModId, MOCEscalationTaskDetailFields.ModId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MOCEscalationTaskDetailEntity and MOCEscalateDetailEntity over the m:1 relation they have, using the relation between the fields: MOCEscalateDetail.MedId - MOCEscalationTaskDetail.MedId</summary>
		public virtual IEntityRelation MOCEscalateDetailEntityUsingMedId
		{
			get
			{
				// ManyToOne with false: this entity holds the foreign key MedId and the escalation
				// detail is the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MOCEscalateDetail", false);
				// Must use the same field pair as the 1:n relation on MOCEscalateDetail so both
				// directions sync the same key.
				relation.AddEntityFieldPair(MOCEscalateDetailFields.MedId, MOCEscalationTaskDetailFields.MedId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", false);
				// True marks this entity as the starting side of the relation; the escalation
				// detail is looked up with false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MOCEscalationTaskDetailEntity and MocTaskBreakDownEntity over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCEscalationTaskDetail.MtdId</summary>
		public virtual IEntityRelation MocTaskBreakDownEntityUsingMtdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocTaskBreakDown", false);
				// Primary key of the task breakdown first, the foreign key MtdId second.
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MOCEscalationTaskDetailFields.MtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MOCEscalationTaskDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - MOCEscalationTaskDetail.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, MOCEscalationTaskDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", true);
				return relation;
			}
		}
		#endregion

		#region Included Code
		/// <summary>
		/// Gets the relationobject for the subtype indicated if any, otherwise null
		/// </summary>
		/// <param name="subTypeEntityName">name of the sub type entity.</param>
		/// <returns>the SubType relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}

		/// <summary>
		/// Gets the relationobject for the supertype, if any, otherwise null
		/// </summary>
		/// <returns>the SuperType relation object.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START  GetSuperTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMOCEscalationTaskDetailRelations
	{
		/// <summary>
		/// Each static field comes from a new relations instance, created once at type
		/// initialization and shared afterwards.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdStatusStatic = new MOCEscalationTaskDetailRelations().MocAttributeLookupEntityUsingMoaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocDetailEntityUsingModIdStatic = new MOCEscalationTaskDetailRelations().MocDetailEntityUsingModId;
		/// <summary>
		/// Shared m:1 relation used when assigning an escalation detail, so the task's MedId takes
		/// that entity's key.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalateDetailEntityUsingMedIdStatic = new MOCEscalationTaskDetailRelations().MOCEscalateDetailEntityUsingMedId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingMtdIdStatic = new MOCEscalationTaskDetailRelations().MocTaskBreakDownEntityUsingMtdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new MOCEscalationTaskDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticMOCEscalationTaskDetailRelations()
		{
		}
	}
}
