using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank'.<br/><br/></summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		#region Statics

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTaskEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasksResponsible
		{
			// Each read of these static properties builds a new prefetch element, so callers can
			// change one element without affecting another. The relation is looked up by field
			// name, and the string must match a relation field of this entity exactly. Only the
			// first relation found for the name is used. The two entity type codes are, in order,
			// the source (this entity) and the target of the path.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduleTaskEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasksResponsible")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasksResponsible", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrdersApprover
		{
			// There are two WorkOrder paths, for the approver and the responsible rank. They share
			// the target type and differ only in the relation field name, so swapping the strings
			// would silently fetch the wrong work orders.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkOrderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrdersApprover")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrdersApprover", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrdersResponsibleRank
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkOrderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrdersResponsibleRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrdersResponsibleRank", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTaskEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryScheduleTasksApproverRank
		{
			// There are two PMSLibraryScheduleTask paths. They have the same target type and are
			// told apart only by the relation name, approver or responsible rank.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryScheduleTasksApproverRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PmslibraryScheduleTasksApproverRank", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTaskEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryScheduleTasksResponsibleRank
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryScheduleTasksResponsibleRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PmslibraryScheduleTasksResponsibleRank", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTaskMappedRankEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTaskMappedRanks
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskMappedRankEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskMappedRankEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTaskMappedRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskMappedRankEntity, 0, null, null, null, null, "PMSLibraryScheduleTaskMappedRanks", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentVesselChecklistCrewEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVesselChecklistCrews
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentVesselChecklistCrewEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentVesselChecklistCrewEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVesselChecklistCrews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistCrewEntity, 0, null, null, null, null, "RiskAssessmentVesselChecklistCrews", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecRoleCrwRankMappingEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSecRoleCrwRankMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SecRoleCrwRankMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SecRoleCrwRankMappingEntityFactory))), (IEntityRelation)GetRelationsForField("SecRoleCrwRankMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecRoleCrwRankMappingEntity, 0, null, null, null, null, "SecRoleCrwRankMappings", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserIdExtEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserIdExts
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserIdExtEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserIdExtEntityFactory))), (IEntityRelation)GetRelationsForField("UserIdExts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, 0, null, null, null, null, "UserIdExts", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSPortPlanningActivityEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPOSPortPlanningActivities
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory))), (IEntityRelation)GetRelationsForField("POSPortPlanningActivities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "POSPortPlanningActivities", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSDigitalNoonVerificationResponseEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPOSDigitalNoonVerificationResponses
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSDigitalNoonVerificationResponseEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory))), (IEntityRelation)GetRelationsForField("POSDigitalNoonVerificationResponses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, 0, null, null, null, null, "POSDigitalNoonVerificationResponses", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WkrRankDefaultHourEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWkrRankDefaultHours
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WkrRankDefaultHourEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WkrRankDefaultHourEntityFactory))), (IEntityRelation)GetRelationsForField("WkrRankDefaultHours")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WkrRankDefaultHourEntity, 0, null, null, null, null, "WkrRankDefaultHours", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestMasterList' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestMasterLists
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkAndRestMasterListEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestMasterListEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestMasterLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestMasterListEntity, 0, null, null, null, null, "WorkAndRestMasterLists", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestTransactionsComment' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestTransactionsComments
		{
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkAndRestTransactionsCommentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestTransactionsCommentEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestTransactionsComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsCommentEntity, 0, null, null, null, null, "WorkAndRestTransactionsComments", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// This path and PrefetchPathCrewRank_ both point from CrewRank to CrewRank and are
			// marked OneToOne. They differ only by the relation field name ("CrewRank" or
			// "CrewRank_"), which decides which self-relation is fetched. Keep each name paired
			// with its own relation when renaming.
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank_
		{
			// This is the second self-relation of CrewRank, resolved through the field name
			// "CrewRank_". It uses the non-generic EntityCollection like the other single-entity
			// paths.
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank_", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankCategoryEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory
		{
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRanksSeagullEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRanksSeagull
		{
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRanksSeagullEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRanksSeagull")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRanksSeagullEntity, 0, null, null, null, null, "CrewRanksSeagull", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DepartmentEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManDetIncReportWitnessEntity' for this entity.</summary>	
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManDetIncReportWitness
		{
			// Like the single-entity paths above, this one is declared OneToOne, so each rank fetches at most
			// one related IncManDetIncReportWitness entity. The relation type passed here must
			// agree with the relation that "IncManDetIncReportWitness" resolves to.
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetIncReportWitnessEntityFactory))), (IEntityRelation)GetRelationsForField("IncManDetIncReportWitness")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportWitnessEntity, 0, null, null, null, null, "IncManDetIncReportWitness", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		#endregion

		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the per-type static dictionary, so all CrewRank instances share the
			// same custom properties.
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties per field name for this entity type.</summary>
		public static new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			// The "new" modifier hides the base class static member of the same name. Code that
			// calls it through CommonEntityBase gets the base dictionary, not this one.
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties per field name for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This is the instance hook the base class uses to reach the static per-field
			// properties of this type.
			get { return FieldsCustomProperties; }
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The CcaId property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwccaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string CcaId
		{
			// A true second argument asks GetValue for the type's default when the field holds
			// NULL. For string fields that default is null, so a NULL column still reads as null.
			get { return (string)GetValue((int)CrewRankFieldIndex.CcaId, true); }
			set	{ SetValue((int)CrewRankFieldIndex.CcaId, value); }
		}

		/// <summary> The CrsId property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwcrsId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string CrsId
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.CrsId, true); }
			set	{ SetValue((int)CrewRankFieldIndex.CrsId, value); }
		}

		/// <summary> The DepId property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwDepId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string DepId
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.DepId, true); }
			set	{ SetValue((int)CrewRankFieldIndex.DepId, value); }
		}

		/// <summary> The RnkActive property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkActive".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual byte RnkActive
		{
			// The column is TinyInt and not nullable, so the value is read as a byte in the range
			// 0 to 255, and the cast to byte depends on that column type. Changing the column type
			// means changing this cast.
			get { return (byte)GetValue((int)CrewRankFieldIndex.RnkActive, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkActive, value); }
		}

		/// <summary> The RnkDescription property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkDescription
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkDescription, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkDescription, value); }
		}

		/// <summary> The RnkEquivalentRank property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkEquivalentRank".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkEquivalentRank
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkEquivalentRank, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkEquivalentRank, value); }
		}

		/// <summary> The RnkFamily property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkFamily".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual bool RnkFamily
		{
			// The Bit column is not nullable, so NULL is never expected. A default read yields
			// false.
			get { return (bool)GetValue((int)CrewRankFieldIndex.RnkFamily, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkFamily, value); }
		}

		/// <summary> The RnkId property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No<br/>Primary key field.</remarks>
		public virtual string RnkId
		{
			// This is the primary key. Related entities and the prefetch relations above join on
			// this value, so changing it on a saved entity affects how related rows are matched.
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkId, value); }
		}

		/// <summary> The RnkIdOneDown property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkIdOneDown".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkIdOneDown
		{
			// This rank code, RnkIdOneUp and RnkEquivalentRank are plain strings up to 20
			// characters. The shown code has no navigation for them, so they are not checked
			// against other ranks.
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkIdOneDown, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkIdOneDown, value); }
		}

		/// <summary> The RnkIdOneUp property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkIdOneUp".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkIdOneUp
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkIdOneUp, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkIdOneUp, value); }
		}

		/// <summary> The RnkIsHod property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkIsHod".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<bool> RnkIsHod
		{
			// A false second argument makes GetValue return null for a database NULL instead of a
			// default. This matches the Nullable<bool> return type. Passing true here would turn
			// NULL into false and lose the difference.
			get { return (Nullable<bool>)GetValue((int)CrewRankFieldIndex.RnkIsHod, false); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkIsHod, value); }
		}

		/// <summary> The RnkNid property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkNid".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<int> RnkNid
		{
			// This is the same nullable handling as RnkIsHod: a NULL column stays null instead of
			// becoming 0.
			get { return (Nullable<int>)GetValue((int)CrewRankFieldIndex.RnkNid, false); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkNid, value); }
		}

		/// <summary> The RnkPromoteToRange property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkPromoteToRange".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkPromoteToRange
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkPromoteToRange, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkPromoteToRange, value); }
		}

		/// <summary> The RnkRecruitmentId property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."crwRnkRecruitmentId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkRecruitmentId
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkRecruitmentId, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkRecruitmentId, value); }
		}

		/// <summary> The RnkSequenceNumber property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkSequenceNumber".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual long RnkSequenceNumber
		{
			// The BigInt column maps to long. Any code that copies this value into an int can
			// overflow once the stored values grow past int.MaxValue.
			get { return (long)GetValue((int)CrewRankFieldIndex.RnkSequenceNumber, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkSequenceNumber, value); }
		}

		/// <summary> The RnkShortCode property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkShortCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkShortCode
		{
			// The column holds at most 5 characters, which is narrower than the other code columns
			// of 20 and the name columns of 50.
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkShortCode, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkShortCode, value); }
		}

		/// <summary> The RnkShortName property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkShortName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkShortName
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkShortName, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkShortName, value); }
		}

		/// <summary> The RnkTrainee property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkTrainee".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual bool RnkTrainee
		{
			get { return (bool)GetValue((int)CrewRankFieldIndex.RnkTrainee, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkTrainee, value); }
		}

		/// <summary> The RnkUpdatedBy property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string RnkUpdatedBy
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.RnkUpdatedBy, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkUpdatedBy, value); }
		}

		/// <summary> The RnkUpdatedOn property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime RnkUpdatedOn
		{
			// This column is not nullable and is read with a default when NULL. An entity that has
			// never had the value set reads DateTime.MinValue.
			get { return (System.DateTime)GetValue((int)CrewRankFieldIndex.RnkUpdatedOn, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkUpdatedOn, value); }
		}

		/// <summary> The RnkValidApplicant property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkValidApplicant".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual bool RnkValidApplicant
		{
			get { return (bool)GetValue((int)CrewRankFieldIndex.RnkValidApplicant, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkValidApplicant, value); }
		}

		/// <summary> The RnkValidAppraiser property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkValidAppraiser".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual bool RnkValidAppraiser
		{
			get { return (bool)GetValue((int)CrewRankFieldIndex.RnkValidAppraiser, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkValidAppraiser, value); }
		}

		/// <summary> The RnkValidSupn property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkValidSupn".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual bool RnkValidSupn
		{
			get { return (bool)GetValue((int)CrewRankFieldIndex.RnkValidSupn, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkValidSupn, value); }
		}

		/// <summary> The RnkWatchKeeping property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwRnkWatchKeeping".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual bool RnkWatchKeeping
		{
			get { return (bool)GetValue((int)CrewRankFieldIndex.RnkWatchKeeping, true); }
			set	{ SetValue((int)CrewRankFieldIndex.RnkWatchKeeping, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			// The column is a non-nullable uniqueidentifier. An unset value reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)CrewRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewRankFieldIndex.Rowguid, value); }
		}

		/// <summary> The VggId property of the Entity CrewRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRank"."CrwvggId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual string VggId
		{
			get { return (string)GetValue((int)CrewRankFieldIndex.VggId, true); }
			set	{ SetValue((int)CrewRankFieldIndex.VggId, value); }
		}

		/// <summary> Gets the collection of related entities of type 'FNHobBillingInputEntity' which are captured by the fields: CrwRnkId<br/><br/></summary>
				[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHobBillingInputEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity> FNHobBillingInputs
		{
			// The collection is created on first read and kept in _fNHobBillingInputs, so later
			// reads return the same instance. "CrewRank" names the property on
			// FNHobBillingInputEntity that points back to this entity. Renaming that property
			// without changing this string breaks the back-link.
			get { return GetOrCreateEntityCollection<FNHobBillingInputEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHobBillingInputEntityFactory>("CrewRank", true, false, ref _fNHobBillingInputs); }
		}
		#endregion
	}
}
