using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMRoundJobParameter. </summary>
	public class PPMRoundJobParameterRelations
	{
		/// <summary>CTor</summary>
		public PPMRoundJobParameterRelations()
		{
		}

		/// <summary>Gets all relations of the PPMRoundJobParameterEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first two relations are one-to-many and the last three many-to-one, so this
			// entity is the pk side for histories and schedule tasks and the fk side for the rest.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PPMRoundJobHistoryEntityUsingRjpId);
			toReturn.Add(this.PPMRoundJobScheduleTaskEntityUsingRjpId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdDataType);
			toReturn.Add(this.PpmjobEntityUsingPjbId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobParameterEntity and PPMRoundJobHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// PPMRoundJobParameter.RjpId - PPMRoundJobHistory.RjpId
		/// </summary>
		public virtual IEntityRelation PPMRoundJobHistoryEntityUsingRjpId
		{
			get
			{
				// True here marks this entity as the pk side of the pair; the navigator name is
				// the plural collection of history rows.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "PPMRoundJobHistories", true);
				// This pairs the same fields as the ManyToOne in PPMRoundJobHistoryRelations, seen
				// from the other side, so the two must be changed together.
				relation.AddEntityFieldPair(PPMRoundJobParameterFields.RjpId, PPMRoundJobHistoryFields.RjpId);
				// Flags are the reverse of the m:1 side: this entity is the pk side (true) and the
				// history entity the fk side (false).
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobParameterEntity and PPMRoundJobScheduleTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// PPMRoundJobParameter.RjpId - PPMRoundJobScheduleTask.RjpId
		/// </summary>
		public virtual IEntityRelation PPMRoundJobScheduleTaskEntityUsingRjpId
		{
			get
			{
				// One parameter row can own many schedule-task link rows through RjpId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "PPMRoundJobScheduleTasks", true);
				// This mirrors the ManyToOne in PPMRoundJobScheduleTaskRelations, so the field
				// pair must stay the same on both sides.
				relation.AddEntityFieldPair(PPMRoundJobParameterFields.RjpId, PPMRoundJobScheduleTaskFields.RjpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobParameterEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmAttributeLookup.MlaId - PPMRoundJobParameter.MlaIdDataType
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdDataType
		{
			get
			{
				// Note the field is spelled MlaIdDataType here but MlaIdDatatype on the history
				// entity; each must match its own fields class.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMRoundJobParameterFields.MlaIdDataType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobParameterEntity and PpmjobEntity over the m:1 relation they have, using the relation between the fields:
		/// Ppmjob.PjbId - PPMRoundJobParameter.PjbId
		/// </summary>
		public virtual IEntityRelation PpmjobEntityUsingPjbId
		{
			get
			{
				// Each parameter row points to one job row through PjbId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Ppmjob", false);
				relation.AddEntityFieldPair(PpmjobFields.PjbId, PPMRoundJobParameterFields.PjbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobParameterEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - PPMRoundJobParameter.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each parameter row belongs to one vessel through VesId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRoundJobParameterFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the specified entity and a sub-type of this entity</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-type exists, so callers get null rather than a relation.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object between the sub-type of this entity and its super-type</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMRoundJobParameterRelations
	{
		/// <summary>
		/// Shared static instances reused for syncing related entities; they are created once per
		/// app domain.
		/// </summary>
		internal static readonly IEntityRelation PPMRoundJobHistoryEntityUsingRjpIdStatic = new PPMRoundJobParameterRelations().PPMRoundJobHistoryEntityUsingRjpId;
		internal static readonly IEntityRelation PPMRoundJobScheduleTaskEntityUsingRjpIdStatic = new PPMRoundJobParameterRelations().PPMRoundJobScheduleTaskEntityUsingRjpId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdDataTypeStatic = new PPMRoundJobParameterRelations().PpmAttributeLookupEntityUsingMlaIdDataType;
		internal static readonly IEntityRelation PpmjobEntityUsingPjbIdStatic = new PPMRoundJobParameterRelations().PpmjobEntityUsingPjbId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMRoundJobParameterRelations().VesselEntityUsingVesId;
	}
}
