using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryScheduleTask. </summary>
	public class PMSLibraryScheduleTaskRelations
	{
		/// <summary>CTor</summary>
		public PMSLibraryScheduleTaskRelations()
		{
		}

		/// <summary>Gets all relations of the PMSLibraryScheduleTaskEntity as a list of IEntityRelation objects.</summary>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each property read below builds a fresh relation, so this list is new on every call
			// and none of its items are shared with other callers. The 1:n relations, where this
			// entity holds the key, come first, followed by the m:1 relations, where this entity
			// holds the foreign key. A new relation property is left out of any all-relations scan
			// unless it is also added here.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { PMSLibraryRoundJobScheduleTaskEntityUsingPstId, PMSLibraryScheduleTaskIntervalValueEntityUsingPstId, PMSLibraryScheduleTaskMappedRankEntityUsingPstId, PMSLibraryScheduleTaskPartsConsumableEntityUsingPstId, CompanyEntityUsingCmpId, CrewRankEntityUsingRnkIdApprover, CrewRankEntityUsingRnkIdResponsibleRank, DepartmentEntityUsingDepIdResponsibleDepartment, OilGradeTypeEntityUsingGrdId, PpmAttributeLookupEntityUsingMlaIdSource, PpmCbmTaskEntityUsingCbtId, PPMCBMtaskTemplateEntityUsingTtcId, PpmJobAttributeLookupEntityUsingJalIdJobClass, PpmJobAttributeLookupEntityUsingJalIdJobIntervalType, PpmJobAttributeLookupEntityUsingJalIdJobSchedule, PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn, PpmJobAttributeLookupEntityUsingJalIdStaffType, PpmJobClassEntityUsingPjcId, PpmJobIntervalTypeEntityUsingPjiToleranceTypeId, PMSLibraryComponentEntityUsingPtrId, PMSLibraryJobEntityUsingPjbId, VesselComponentEntityUsingPgrId };
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PMSLibraryRoundJobScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryScheduleTask.PstId - PMSLibraryRoundJobScheduleTask.PstId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryRoundJobScheduleTaskEntityUsingPstId
		{
			get
			{
				// The last argument is true because this entity is the key side of the relation.
				// It matches the field order on the next line, and in every m:1 relation below it
				// is false. The mapped name "PMSLibraryRoundJobScheduleTasks" must be the name of
				// the collection navigator on the entity; a different string would not bind to
				// that collection when fetching.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryRoundJobScheduleTasks", true);
				// The field pairs are always given key side first, then foreign key side. Here the
				// key side is this entity's PstId, because in a 1:n relation this entity owns the
				// key and the round job rows point back at it. Swapping the two fields would
				// reverse the join direction the ORM generates.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryRoundJobScheduleTaskFields.PstId);
				// Inheritance info is looked up by entity name string, so the name must match the
				// entity exactly. The key-side lookup for this entity passes true and the other
				// side passes false, the same pattern as in the sibling relations. For m:1
				// relations the two flags swap places, following this entity rather than the side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PMSLibraryScheduleTaskIntervalValueEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryScheduleTask.PstId - PMSLibraryScheduleTaskIntervalValue.PstId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskIntervalValueEntityUsingPstId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTaskIntervalValues", true);
				// The interval values point back at this entity through PstId. This entity is the
				// key side, so it is listed first and the flag is true.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskIntervalValueFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskIntervalValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PMSLibraryScheduleTaskMappedRankEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryScheduleTask.PstId - PMSLibraryScheduleTaskMappedRank.PstId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskMappedRankEntityUsingPstId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTaskMappedRanks", true);
				// The mapped ranks point back at this entity through PstId. This entity is the key
				// side, so it is listed first and the flag is true.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskMappedRankFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskMappedRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PMSLibraryScheduleTaskPartsConsumableEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryScheduleTask.PstId - PMSLibraryScheduleTaskPartsConsumable.PstId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskPartsConsumableEntityUsingPstId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTaskPartsConsumables", true);
				// The parts and consumables point back at this entity through PstId. This entity
				// is the key side, so it is listed first and the flag is true.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskPartsConsumableFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskPartsConsumableEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.CmpId - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// The flag is false here because this entity holds the foreign key, not the key.
				// "Company" is the name of the single-entity navigator on this entity.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// In m:1 relations the order flips: the other entity's key comes first and this
				// entity's foreign key field second. For example, Company.CmpId joins to
				// PMSLibraryScheduleTask.CmpId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.RnkIdApprover - CrewRankApproverRank.RnkId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdApprover
		{
			get
			{
				// CrewRank is reached through two foreign keys, approver and responsible rank. The
				// distinct mapped names "CrewRankApproverRank" and "CrewRankResponsibleRank" keep
				// the two navigators apart. If both relations appear in one query, each join to
				// CrewRank needs its own alias, because they target the same table.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankApproverRank", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.RnkIdResponsibleRank - CrewRankResponsibleRank.RnkId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdResponsibleRank
		{
			get
			{
				// This is the second relation to CrewRank, over RnkIdResponsibleRank. Its mapped
				// name must stay different from the approver relation so the two navigators do not
				// collide.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankResponsibleRank", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.DepIdResponsibleDepartment - Department.DepId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartment
		{
			get
			{
				// The mapped name is just "Department", even though the foreign key is
				// DepIdResponsibleDepartment. Renaming this string must match the navigator on the
				// entity, not the field name.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and OilGradeTypeEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.GrdId - OilGradeType.GrdId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingGrdId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType", false);
				// The oil grade is joined on GrdId, with OilGradeType as the key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.GrdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The foreign key is MlaIdSource and the key is MlaId, so the field names differ
				// across the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.CbtId - PpmCbmTask.CbtId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				// The CBM task is joined on CbtId, with PpmCbmTask as the key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.CbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PPMCBMtaskTemplateEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.TtcId - PPMCBMtaskTemplate.TtcId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMCBMtaskTemplateEntityUsingTtcId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMCBMtaskTemplate", false);
				// The template is joined on TtcId. The mapped name keeps the entity's own casing
				// "PPMCBMtaskTemplate" and must match the navigator exactly.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMCBMtaskTemplateFields.TtcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.TtcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMCBMtaskTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.JalIdJobClass - PpmJobAttributeLookupJobClass.JalId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobClass
		{
			get
			{
				// Five relations below all point at PpmJobAttributeLookup, each through a
				// different foreign key. They are told apart only by their mapped names. Joining
				// more than one of them in the same query needs an alias per join, or the joins
				// would target one copy of the table.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookupJobClass", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.JalIdJobClass);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.JalIdJobIntervalType - PpmJobAttributeLookupJobIntervalType.JalId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalType
		{
			get
			{
				// This is the same target as the job class relation, but over
				// JalIdJobIntervalType. The mapped name must stay unique among the lookup
				// relations.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookupJobIntervalType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.JalIdJobSchedule - PpmJobAttributeLookupJobSchedule.JalId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobSchedule
		{
			get
			{
				// This is the lookup relation over JalIdJobSchedule. Its mapped name must stay
				// unique among the PpmJobAttributeLookup navigators.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookupJobSchedule", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.JalIdJobSchedule);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.JalIdScheduleBasedOn - PpmJobAttributeLookupScheduleBasedOn.JalId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				// This is the lookup relation over JalIdScheduleBasedOn. Its mapped name must stay
				// unique among the PpmJobAttributeLookup navigators.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookupScheduleBasedOn", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.JalIdStaffType - PpmJobAttributeLookupStaffType.JalId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdStaffType
		{
			get
			{
				// This is the lookup relation over JalIdStaffType, the last of the five to
				// PpmJobAttributeLookup.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookupStaffType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.JalIdStaffType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmJobClassEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.PjcId - PpmJobClass.PjcId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobClassEntityUsingPjcId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobClass", false);
				// The job class entity is joined on PjcId. This is separate from the JalIdJobClass
				// lookup relation above, which targets PpmJobAttributeLookup.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobClassFields.PjcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PjcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.PjiToleranceTypeId - PpmJobIntervalType.PjiId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobIntervalTypeEntityUsingPjiToleranceTypeId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				// The foreign key and key names differ here: PjiToleranceTypeId on this entity
				// joins to PjiId on PpmJobIntervalType. The mapped name "PpmJobIntervalType" does
				// not mention tolerance.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PjiToleranceTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PMSLibraryComponentEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.PtrId - PMSLibraryComponent.PtrId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingPtrId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryComponent", false);
				// The library component is joined on PtrId, with PMSLibraryComponent as the key
				// side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryComponentFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and PMSLibraryJobEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.PjbId - PMSLibraryJob.PjbId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingPjbId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryJob", false);
				// The job is joined on PjbId, with PMSLibraryJob as the key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PjbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTask.PgrId - VesselComponent.PgrId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				// VesselComponent is joined on PgrId. The key field is named on the
				// VesselComponent side first, like every m:1 relation here.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PgrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Returns a new IEntityRelation object based on the relation for the passed in sub type name, which is related to the PMSLibraryScheduleTaskEntity
		/// and will return a relation with PMSLibraryScheduleTaskEntity as a related entity of the sub type</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined for this entity, so any name, including null or an unknown
			// one, gives null. Callers must handle a null result rather than expect a relation.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the relation PMSLibraryScheduleTaskEntity has with its supertype, or null if the entity hierarchy has no supertypes defined.
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype in the shown hierarchy, so this always returns null.
			return null;
		}
	}
}
