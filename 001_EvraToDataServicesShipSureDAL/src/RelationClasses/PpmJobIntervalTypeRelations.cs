namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	/// <summary>Implements the relations factory for the entity: PpmJobIntervalType. </summary>
	public partial class PpmJobIntervalTypeRelations
	{
		/// <summary>CTor</summary>
		public PpmJobIntervalTypeRelations()
		{
		}
		
		/// <summary>Gets all relations of the PpmJobIntervalTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation of the interval type is listed, one for each dependent entity, and a
			// new list is returned on every call.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The three drill campaign links join on PjiIdIntervalType, not on a column named
			// PjiId.
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingPjiIdIntervalType);
			toReturn.Add(this.VesDrillCampaignHistoryEntityUsingPjiIdIntervalType);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingPjiIdIntervalType);
			toReturn.Add(this.HotelDefectIntervalValueEntityUsingPjiId);
			toReturn.Add(this.HotelDefectJobIntervalValueEntityUsingPjiId);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingPjiIdIntervalType);
			// The hotel defect work order joins through its due date interval type column, not
			// through a general interval column.
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingPjiIdDueDateIntervalType);
			toReturn.Add(this.PpmJobIntervalValueEntityUsingPjiId);
			toReturn.Add(this.PpmTaskIntervalValueEntityUsingPjiId);
			toReturn.Add(this.PpmVesParticRunTimeEntityUsingPjiId);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPjiId);
			// The schedule task joins only through its due date interval type column, so records
			// that point at an interval type through another column are not reached by this
			// relation.
			toReturn.Add(this.ScheduleTaskEntityUsingPjiIdDueDateIntervalType);
			// The join column name PjiIdinterval uses a lower case "i" for "interval", and it must
			// match that field name exactly as it stands.
			toReturn.Add(this.WorkOrderEntityUsingPjiIdinterval);
			toReturn.Add(this.PMSLibraryJobIntervalValueEntityUsingPjiId);
			// The library schedule task points at an interval type through its tolerance type
			// column, so this relation joins by that column.
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPjiToleranceTypeId);
			toReturn.Add(this.PMSLibraryScheduleTaskIntervalValueEntityUsingPjiId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and VesDrillCampaignDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - VesDrillCampaignDetail.PjiIdIntervalType
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignDetailEntityUsingPjiIdIntervalType
		{
			get
			{
				// Each get builds a new relation, so changes to the returned object never leak
				// into later calls; the string is the collection name on the interval type side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignDetails", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, VesDrillCampaignDetailFields.PjiIdIntervalType);

				// The true flag requests the primary key side's inheritance info and false the
				// foreign key side's; the same pattern repeats in every relation below.
				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and VesDrillCampaignHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - VesDrillCampaignHistory.PjiIdIntervalType
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignHistoryEntityUsingPjiIdIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignHistories", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, VesDrillCampaignHistoryFields.PjiIdIntervalType);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and VesDrillCampaignMaintainerEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - VesDrillCampaignMaintainer.PjiIdIntervalType
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignMaintainerEntityUsingPjiIdIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignMaintainers", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, VesDrillCampaignMaintainerFields.PjiIdIntervalType);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and HotelDefectIntervalValueEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - HotelDefectIntervalValue.PjiId
		/// </summary>
		public virtual IEntityRelation HotelDefectIntervalValueEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectIntervalValues", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, HotelDefectIntervalValueFields.PjiId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectIntervalValueEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and HotelDefectJobIntervalValueEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - HotelDefectJobIntervalValue.PjiId
		/// </summary>
		public virtual IEntityRelation HotelDefectJobIntervalValueEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectJobIntervalValues", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, HotelDefectJobIntervalValueFields.PjiId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobIntervalValueEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - HotelDefectReportWorkOrder.PjiIdIntervalType
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingPjiIdIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, HotelDefectReportWorkOrderFields.PjiIdIntervalType);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - HotelDefectWorkOrder.PjiIdDueDateIntervalType
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingPjiIdDueDateIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				// The foreign key field here is the due date interval type column and must agree
				// with the field named in the summary.
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, HotelDefectWorkOrderFields.PjiIdDueDateIntervalType);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and PpmJobIntervalValueEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - PpmJobIntervalValue.PjiId
		/// </summary>
		public virtual IEntityRelation PpmJobIntervalValueEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmJobIntervalValues", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PpmJobIntervalValueFields.PjiId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalValueEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and PpmTaskIntervalValueEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - PpmTaskIntervalValue.PjiId
		/// </summary>
		public virtual IEntityRelation PpmTaskIntervalValueEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmTaskIntervalValues", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PpmTaskIntervalValueFields.PjiId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskIntervalValueEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and PpmVesParticRunTimeEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - PpmVesParticRunTime.PjiId
		/// </summary>
		public virtual IEntityRelation PpmVesParticRunTimeEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmVesParticRunTimes", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PpmVesParticRunTimeFields.PjiId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRunTimeEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and PpmWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - PpmWorkOrderRescheduled.PjiId
		/// </summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PpmWorkOrderRescheduledFields.PjiId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and ScheduleTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - ScheduleTask.PjiIdDueDateIntervalType
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPjiIdDueDateIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ScheduleTasks", true);
				// It joins only through the due date interval type column, which matches the entry
				// added in GetAllRelations.
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, ScheduleTaskFields.PjiIdDueDateIntervalType);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - WorkOrder.PjiIdinterval
		/// </summary>
		public virtual IEntityRelation WorkOrderEntityUsingPjiIdinterval
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrders", true);
				// The field name is PjiIdinterval with a lower case "i", and renaming it would
				// break this pairing.
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, WorkOrderFields.PjiIdinterval);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and PMSLibraryJobIntervalValueEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - PMSLibraryJobIntervalValue.PjiId
		/// </summary>
		public virtual IEntityRelation PMSLibraryJobIntervalValueEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryJobIntervalValues", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PMSLibraryJobIntervalValueFields.PjiId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobIntervalValueEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - PMSLibraryScheduleTask.PjiToleranceTypeId
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingPjiToleranceTypeId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTasks", true);
				// The key is paired with the tolerance type column of the library schedule task,
				// so the collection holds tasks whose tolerance type points at this interval type.
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PMSLibraryScheduleTaskFields.PjiToleranceTypeId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalTypeEntity and PMSLibraryScheduleTaskIntervalValueEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - PMSLibraryScheduleTaskIntervalValue.PjiId
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskIntervalValueEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTaskIntervalValues", true);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PMSLibraryScheduleTaskIntervalValueFields.PjiId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskIntervalValueEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Gets the relation object with the specified name.</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The interval type has no subtypes, so the result is null for every name passed in.
			return null;
		}

		/// <summary>Gets the relation object which contains the relation to the supertype of the passed instance.</summary>
		/// <returns>relation object, or null if the passed in entity isn't related to a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The interval type has no supertype, so callers always receive null here.
			return null;
		}
	}
}
