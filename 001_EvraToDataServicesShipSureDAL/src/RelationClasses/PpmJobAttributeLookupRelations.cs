using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmJobAttributeLookup. </summary>
	public class PpmJobAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public PpmJobAttributeLookupRelations()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns all IEntityRelation objects, which contain the complete description of all relations for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every property getter builds a new EntityRelation on each call, so this list holds
			// fresh objects and a caller may alter one (for example its alias or join hint)
			// without affecting other callers. Adding a relation property means adding it here as
			// well, or code that walks the full relation set for this entity will not see it.
			return new List<IEntityRelation>()
			{
				this.HotelDefectJobEntityUsingJalIdJobIntervalType,
				this.HotelDefectJobEntityUsingJalIdScheduleBasedOn,
				this.HotelDefectWorkOrderEntityUsingJalIdJobIntervalType,
				this.HotelDefectWorkOrderEntityUsingJalIdScheduleBasedOn,
				this.PpmjobEntityUsingJalIdScheduleBasedOn,
				this.PpmjobEntityUsingJalIdJobClass,
				this.PpmjobEntityUsingJalIdJobIntervalType,
				this.PpmjobEntityUsingJalIdJobSchedule,
				this.PpmTaskMappedRankEntityUsingJalIdShoreStaffType,
				this.ScheduleTaskEntityUsingJalIdStaffType,
				this.ScheduleTaskEntityUsingJalIdJobClass,
				this.ScheduleTaskEntityUsingJalIdJobIntervalType,
				this.ScheduleTaskEntityUsingJalIdJobSchedule,
				this.ScheduleTaskEntityUsingJalIdScheduleBasedOn,
				this.PMSLibraryJobEntityUsingJalIdJobIntervalType,
				this.PMSLibraryJobEntityUsingJalIdScheduleBasedOn,
				this.PMSLibraryScheduleTaskEntityUsingJalIdJobClass,
				this.PMSLibraryScheduleTaskEntityUsingJalIdJobIntervalType,
				this.PMSLibraryScheduleTaskEntityUsingJalIdJobSchedule,
				this.PMSLibraryScheduleTaskEntityUsingJalIdScheduleBasedOn,
				this.PMSLibraryScheduleTaskEntityUsingJalIdStaffType
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and HotelDefectJobEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - HotelDefectJob.JalIdJobIntervalType
		/// </summary>
		public virtual IEntityRelation HotelDefectJobEntityUsingJalIdJobIntervalType
		{
			get
			{
				// The second argument is the name of the collection on the lookup side that this
				// relation fills, and the other relations in this class need names distinct from
				// it. Several relations point at the same target entity, so plain plural names
				// would collide; the suffixes "1", "_" and the field-based endings keep them
				// apart. Renaming one must match the collection name used by the entity classes.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectJobs", true);
				// This is a single-field join: the lookup's JalId is the primary-key side and the
				// job's JalIdJobIntervalType is the foreign-key side. The PK field must be passed
				// first, because for a OneToMany relation the first field belongs to the "one"
				// end.
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, HotelDefectJobFields.JalIdJobIntervalType);
				// Inheritance info is requested by entity name string, so a rename of the entity
				// class must also update this literal. The true flag here on the PK side and false
				// on the FK side is repeated the same way in every relation below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and HotelDefectJobEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - HotelDefectJob.JalIdScheduleBasedOn
		/// </summary>
		public virtual IEntityRelation HotelDefectJobEntityUsingJalIdScheduleBasedOn
		{
			// This targets the same HotelDefectJob entity as the interval-type relation but joins
			// on a different foreign key, so a query that needs both must alias the two joins
			// separately.
			get
			{
				// The "1" suffix separates this collection from "HotelDefectJobs", which uses the
				// interval-type field.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectJobs1", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, HotelDefectJobFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and HotelDefectWorkOrderEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - HotelDefectWorkOrder.JalIdJobIntervalType
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingJalIdJobIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, HotelDefectWorkOrderFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and HotelDefectWorkOrderEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - HotelDefectWorkOrder.JalIdScheduleBasedOn
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				// The trailing underscore, not a digit, separates this collection name from
				// "HotelDefectWorkOrders"; code that looks the relation up by name must use the
				// exact string.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectWorkOrders_", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, HotelDefectWorkOrderFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PpmjobEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - Ppmjob.JalIdScheduleBasedOn
		/// </summary>
		public virtual IEntityRelation PpmjobEntityUsingJalIdScheduleBasedOn
		{
			// Ppmjob has four foreign keys into this lookup (schedule basis, job class, interval
			// type, schedule). Each one gets its own relation and its own collection name,
			// numbered from "Ppmjobs" to "Ppmjobs3".
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ppmjobs", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmjobFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PpmjobEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - Ppmjob.JalIdJobClass
		/// </summary>
		public virtual IEntityRelation PpmjobEntityUsingJalIdJobClass
		{
			get
			{
				// The numeric suffixes follow the order of the properties and not the field
				// meaning, so "Ppmjobs1" is the job-class link and "Ppmjobs2" the interval-type
				// link.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ppmjobs1", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmjobFields.JalIdJobClass);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PpmjobEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - Ppmjob.JalIdJobIntervalType
		/// </summary>
		public virtual IEntityRelation PpmjobEntityUsingJalIdJobIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ppmjobs2", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmjobFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PpmjobEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - Ppmjob.JalIdJobSchedule
		/// </summary>
		public virtual IEntityRelation PpmjobEntityUsingJalIdJobSchedule
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ppmjobs3", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmjobFields.JalIdJobSchedule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PpmTaskMappedRankEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - PpmTaskMappedRank.JalIdShoreStaffType
		/// </summary>
		public virtual IEntityRelation PpmTaskMappedRankEntityUsingJalIdShoreStaffType
		{
			get
			{
				// This is the only relation that uses the shore staff type field; ScheduleTask and
				// PMSLibraryScheduleTask join on JalIdStaffType instead.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmTaskMappedRanks", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PpmTaskMappedRankFields.JalIdShoreStaffType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskMappedRankEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and ScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - ScheduleTask.JalIdStaffType
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingJalIdStaffType
		{
			get
			{
				// ScheduleTask has five foreign keys into this lookup, numbered "ScheduleTasks" to
				// "ScheduleTasks4". Here the unsuffixed name belongs to the staff-type link, not
				// to an interval or schedule field as it does for Ppmjob.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ScheduleTasks", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, ScheduleTaskFields.JalIdStaffType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and ScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - ScheduleTask.JalIdJobClass
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingJalIdJobClass
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ScheduleTasks1", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, ScheduleTaskFields.JalIdJobClass);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and ScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - ScheduleTask.JalIdJobIntervalType
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingJalIdJobIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ScheduleTasks2", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, ScheduleTaskFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and ScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - ScheduleTask.JalIdJobSchedule
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingJalIdJobSchedule
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ScheduleTasks3", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, ScheduleTaskFields.JalIdJobSchedule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and ScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - ScheduleTask.JalIdScheduleBasedOn
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ScheduleTasks4", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, ScheduleTaskFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PMSLibraryJobEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - PMSLibraryJob.JalIdJobIntervalType
		/// </summary>
		public virtual IEntityRelation PMSLibraryJobEntityUsingJalIdJobIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryJobs", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PMSLibraryJobFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PMSLibraryJobEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - PMSLibraryJob.JalIdScheduleBasedOn
		/// </summary>
		public virtual IEntityRelation PMSLibraryJobEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				// The casing here ("Pmslibrary") differs from the unsuffixed name
				// "PMSLibraryJobs". Collection names are plain strings, so they are matched
				// exactly as written.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PmslibraryJobs1", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PMSLibraryJobFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PMSLibraryScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - PMSLibraryScheduleTask.JalIdJobClass
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdJobClass
		{
			get
			{
				// The library schedule-task relations end their names with the field they join on,
				// instead of a number. This keeps all five distinct without depending on the order
				// of the properties.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PmslibraryScheduleTasksJobClass", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PMSLibraryScheduleTaskFields.JalIdJobClass);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PMSLibraryScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - PMSLibraryScheduleTask.JalIdJobIntervalType
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdJobIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PmslibraryScheduleTasksJobIntervalType", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PMSLibraryScheduleTaskFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PMSLibraryScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - PMSLibraryScheduleTask.JalIdJobSchedule
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdJobSchedule
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PmslibraryScheduleTasksJobSchedule", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PMSLibraryScheduleTaskFields.JalIdJobSchedule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PMSLibraryScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - PMSLibraryScheduleTask.JalIdScheduleBasedOn
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PmslibraryScheduleTasksScheduleBasedOn", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PMSLibraryScheduleTaskFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobAttributeLookupEntity and PMSLibraryScheduleTaskEntity over the 1:N relation they're related to each other, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - PMSLibraryScheduleTask.JalIdStaffType
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdStaffType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PmslibraryScheduleTasksStaffType", true);
				relation.AddEntityFieldPair(PpmJobAttributeLookupFields.JalId, PMSLibraryScheduleTaskFields.JalIdStaffType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
