using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMRoundJobScheduleTask. </summary>
	public class PPMRoundJobScheduleTaskRelations
	{
		/// <summary>CTor</summary>
		public PPMRoundJobScheduleTaskRelations()
		{
		}

		/// <summary>Gets all relations of the PPMRoundJobScheduleTaskEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation here is many-to-one, so this entity only ever holds foreign keys and
			// owns no child collections.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PPMRoundJobParameterEntityUsingRjpId);
			toReturn.Add(this.ScheduleTaskEntityUsingPstId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobScheduleTaskEntity and PPMRoundJobParameterEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMRoundJobParameter.RjpId - PPMRoundJobScheduleTask.RjpId
		/// </summary>
		public virtual IEntityRelation PPMRoundJobParameterEntityUsingRjpId
		{
			get
			{
				// This is the reverse of the OneToMany in PPMRoundJobParameterRelations and must
				// keep the same field pair, RjpId to RjpId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "PPMRoundJobParameter", false);
				relation.AddEntityFieldPair(PPMRoundJobParameterFields.RjpId, PPMRoundJobScheduleTaskFields.RjpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobScheduleTaskEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobScheduleTaskEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PPMRoundJobScheduleTask.PstId
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				// Links the row to one schedule task through PstId, so this entity joins round-job
				// parameters to schedule tasks.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "ScheduleTask", false);
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, PPMRoundJobScheduleTaskFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobScheduleTaskEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobScheduleTaskEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - PPMRoundJobScheduleTask.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each schedule-task link row carries its own VesId to one vessel.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRoundJobScheduleTaskFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobScheduleTaskEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the specified entity and a sub-type of this entity</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null because this entity has no sub-types.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object between the sub-type of this entity and its super-type</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMRoundJobScheduleTaskRelations
	{
		/// <summary>
		/// Built once at type initialisation and reused for syncing; every access to the instance
		/// properties creates a new object instead.
		/// </summary>
		internal static readonly IEntityRelation PPMRoundJobParameterEntityUsingRjpIdStatic = new PPMRoundJobScheduleTaskRelations().PPMRoundJobParameterEntityUsingRjpId;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new PPMRoundJobScheduleTaskRelations().ScheduleTaskEntityUsingPstId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMRoundJobScheduleTaskRelations().VesselEntityUsingVesId;
	}
}
