using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the Relations factory for the entity: Ppmjob. </summary>
	public class PpmjobRelations
	{
		/// <summary>CTor</summary>
		public PpmjobRelations()
		{
		}

		/// <summary>Gets all relations of the PpmjobEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of freshly built relation objects, so a caller may
			// modify the list or its entries without affecting later calls. The order mirrors the
			// properties below: the five 1:n relations keyed on PjbId first, then the m:1 vessel
			// relation, then the 1:1 lookups.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.PpmJobIntervalValueEntityUsingPjbId);
			relations.Add(this.PPMJobParameterMappingEntityUsingPjbId);
			relations.Add(this.PPMRoundJobParameterEntityUsingPjbId);
			relations.Add(this.ScheduleTaskEntityUsingPjbId);
			relations.Add(this.WorkOrderEntityUsingPjbId);
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdIndicationType);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdRequestStatus);
			relations.Add(this.PpmCbmTaskEntityUsingCbtId);
			relations.Add(this.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
			relations.Add(this.PpmJobAttributeLookupEntityUsingJalIdJobClass);
			relations.Add(this.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
			relations.Add(this.PpmJobAttributeLookupEntityUsingJalIdJobSchedule);
			relations.Add(this.PpmJobClassEntityUsingPjcId);
			relations.Add(this.PpmJobDescriptionEntityUsingPjdId);
			relations.Add(this.VesselComponentEntityUsingPgrId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmJobIntervalValueEntity over the 1:n relation they have, using the relation between
		/// the fields: Ppmjob.PjbId - PpmJobIntervalValue.PjbId</summary>
		public virtual IEntityRelation PpmJobIntervalValueEntityUsingPjbId
		{
			get
			{
				// The name "PpmJobIntervalValues" passed to the constructor must match the
				// collection member on the Ppmjob entity that this relation fills. The true flag
				// marks Ppmjob as the side holding the primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmJobIntervalValues", true);
				// The primary key side comes first in each field pair. Reversing the order would
				// make Ppmjob the foreign key side and invert the join.
				relation.AddEntityFieldPair(PpmjobFields.PjbId, PpmJobIntervalValueFields.PjbId);
				// Ppmjob is the primary key side here, so its inheritance info is requested with
				// true. The child entity on the foreign key side is requested with false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalValueEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PPMJobParameterMappingEntity over the 1:n relation they have, using the relation between
		/// the fields: Ppmjob.PjbId - PPMJobParameterMapping.PjbId</summary>
		public virtual IEntityRelation PPMJobParameterMappingEntityUsingPjbId
		{
			get
			{
				// The navigator name "PPMJobParameterMappings" must keep the casing of the entity
				// member it populates.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMJobParameterMappings", true);
				relation.AddEntityFieldPair(PpmjobFields.PjbId, PPMJobParameterMappingFields.PjbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMJobParameterMappingEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PPMRoundJobParameterEntity over the 1:n relation they have, using the relation between
		/// the fields: Ppmjob.PjbId - PPMRoundJobParameter.PjbId</summary>
		public virtual IEntityRelation PPMRoundJobParameterEntityUsingPjbId
		{
			get
			{
				// Each 1:n relation from Ppmjob joins on the same PjbId key and differs only in
				// the child entity and its navigator name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRoundJobParameters", true);
				relation.AddEntityFieldPair(PpmjobFields.PjbId, PPMRoundJobParameterFields.PjbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and ScheduleTaskEntity over the 1:n relation they have, using the relation between
		/// the fields: Ppmjob.PjbId - ScheduleTask.PjbId</summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPjbId
		{
			get
			{
				// Schedule tasks are linked to a job only through PjbId. The relation itself never
				// filters or orders them.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ScheduleTasks", true);
				relation.AddEntityFieldPair(PpmjobFields.PjbId, ScheduleTaskFields.PjbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and WorkOrderEntity over the 1:n relation they have, using the relation between
		/// the fields: Ppmjob.PjbId - WorkOrder.PjbId</summary>
		public virtual IEntityRelation WorkOrderEntityUsingPjbId
		{
			get
			{
				// WorkOrderEntity is also reached from PpmJobStatusRelations through
				// PjsIdJobStatus, so a work order belongs to both a job and a status through
				// separate foreign keys.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrders", true);
				relation.AddEntityFieldPair(PpmjobFields.PjbId, WorkOrderFields.PjbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and VesselEntity over the m:1 relation they have, using the relation between
		/// the fields: Vessel.VesId - Ppmjob.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// In this m:1 relation Ppmjob holds the foreign key VesId, which is why false is
				// passed and Vessel is the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The vessel key comes first because the primary key side always leads the field
				// pair, even when the relation is declared from the Ppmjob side.
				relation.AddEntityFieldPair(VesselFields.VesId, PpmjobFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// From here on Ppmjob is the foreign key side. Its inheritance info is still
				// requested with true, unlike the other entity in each of these relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmAttributeLookupEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmAttributeLookup.MlaId - Ppmjob.MlaIdIndicationType</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationType
		{
			get
			{
				// The same lookup entity is joined twice, on MlaIdIndicationType and on
				// MlaIdRequestStatus. Each join must have its own navigator name, here
				// "PpmAttributeLookup", so the two related objects land in different members.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmjobFields.MlaIdIndicationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmAttributeLookupEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmAttributeLookup.MlaId - Ppmjob.MlaIdRequestStatus</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdRequestStatus
		{
			get
			{
				// The name "PpmAttributeLookupRequestStatus" must stay distinct from the
				// indication-type relation above. If the two names were the same, both foreign
				// keys would resolve to a single member.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmAttributeLookupRequestStatus", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmjobFields.MlaIdRequestStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmCbmTaskEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmCbmTask.CbtId - Ppmjob.CbtId</summary>
		public virtual IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				// The task is reached through Ppmjob's CbtId column, so the job holds the foreign
				// key even though the relation is declared 1:1.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmCbmTask", false);
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmjobFields.CbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmJobAttributeLookupEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmJobAttributeLookup.JalId - Ppmjob.JalIdScheduleBasedOn</summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				// Four relations target PpmJobAttributeLookup through different JalId columns.
				// Their navigator names are told apart only by the suffixes none, 1, 2 and 3,
				// which must stay matched to their columns.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmJobAttributeLookup", false);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmjobFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmJobAttributeLookupEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmJobAttributeLookup.JalId - Ppmjob.JalIdJobClass</summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobClass
		{
			get
			{
				// The suffix "1" belongs to JalIdJobClass. The lookup's key JalId is paired with
				// this column on Ppmjob.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmJobAttributeLookup1", false);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmjobFields.JalIdJobClass);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmJobAttributeLookupEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmJobAttributeLookup.JalId - Ppmjob.JalIdJobIntervalType</summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalType
		{
			get
			{
				// The suffix "2" belongs to JalIdJobIntervalType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmJobAttributeLookup2", false);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmjobFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmJobAttributeLookupEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmJobAttributeLookup.JalId - Ppmjob.JalIdJobSchedule</summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobSchedule
		{
			get
			{
				// The suffix "3" belongs to JalIdJobSchedule.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmJobAttributeLookup3", false);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmjobFields.JalIdJobSchedule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmJobClassEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmJobClass.PjcId - Ppmjob.PjcId</summary>
		public virtual IEntityRelation PpmJobClassEntityUsingPjcId
		{
			get
			{
				// PjcId on Ppmjob holds the foreign key to the job class.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmJobClass", false);
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, PpmjobFields.PjcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and PpmJobDescriptionEntity over the 1:1 relation they have, using the relation between
		/// the fields: PpmJobDescription.PjdId - Ppmjob.PjdId</summary>
		public virtual IEntityRelation PpmJobDescriptionEntityUsingPjdId
		{
			get
			{
				// PjdId on Ppmjob holds the foreign key to the job description.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmJobDescription", false);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, PpmjobFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmjobEntity and VesselComponentEntity over the 1:1 relation they have, using the relation between
		/// the fields: VesselComponent.PgrId - Ppmjob.PgrId</summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// The component is matched on PgrId. The component entity supplies the primary key
				// and Ppmjob holds the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PpmjobFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", true);
				return relation;
			}
		}
			
		/// <summary>Gets the InheritanceRelationInfo for the subTypeEntityName passed. Returns null if no inheritance relation is available for the subtype passed</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is declared for Ppmjob, so every subtype name, including
			// null, gets null back.
			return null;
		}

		/// <summary>Gets the SuperTypeRelation for the current Entity. Returns null if no super type entity relation is available</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Ppmjob has no supertype, so null is returned on every call.
			return null;
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmjobRelations
	{
		/// <summary>
		/// Each field is built once, when the static class is first used, and is then shared by
		/// every caller. Changing these instances after they are built would therefore affect all
		/// the code that reads them.
		/// </summary>
		internal static readonly IEntityRelation PpmJobIntervalValueEntityUsingPjbIdStatic = new PpmjobRelations().PpmJobIntervalValueEntityUsingPjbId;
		internal static readonly IEntityRelation PPMJobParameterMappingEntityUsingPjbIdStatic = new PpmjobRelations().PPMJobParameterMappingEntityUsingPjbId;
		internal static readonly IEntityRelation PPMRoundJobParameterEntityUsingPjbIdStatic = new PpmjobRelations().PPMRoundJobParameterEntityUsingPjbId;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPjbIdStatic = new PpmjobRelations().ScheduleTaskEntityUsingPjbId;
		internal static readonly IEntityRelation WorkOrderEntityUsingPjbIdStatic = new PpmjobRelations().WorkOrderEntityUsingPjbId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PpmjobRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic = new PpmjobRelations().PpmAttributeLookupEntityUsingMlaIdIndicationType;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdRequestStatusStatic = new PpmjobRelations().PpmAttributeLookupEntityUsingMlaIdRequestStatus;
		internal static readonly IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new PpmjobRelations().PpmCbmTaskEntityUsingCbtId;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic = new PpmjobRelations().PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobClassStatic = new PpmjobRelations().PpmJobAttributeLookupEntityUsingJalIdJobClass;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic = new PpmjobRelations().PpmJobAttributeLookupEntityUsingJalIdJobIntervalType;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic = new PpmjobRelations().PpmJobAttributeLookupEntityUsingJalIdJobSchedule;
		internal static readonly IEntityRelation PpmJobClassEntityUsingPjcIdStatic = new PpmjobRelations().PpmJobClassEntityUsingPjcId;
		internal static readonly IEntityRelation PpmJobDescriptionEntityUsingPjdIdStatic = new PpmjobRelations().PpmJobDescriptionEntityUsingPjdId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new PpmjobRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticPpmjobRelations()
		{
		}
	}
}
