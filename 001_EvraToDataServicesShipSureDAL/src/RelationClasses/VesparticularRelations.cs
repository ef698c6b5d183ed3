using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Vesparticular. </summary>
	public class VesparticularRelations
	{
		/// <summary>CTor</summary>
		public VesparticularRelations()
		{
		}

		/// <summary>Gets all relations of the VesparticularEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation of Vesparticular is listed here. It is grouped as 1:n relations
			// first, then 1:1, then m:1. A new relation property must also be added here, or
			// callers that walk all relations will never see it.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Each property below builds a new relation object. Adding it here does not share
			// state with other callers of the same property.
			relations.Add(this.CatalogEquipmentEntityUsingPtrId);
			relations.Add(this.CatalogueEquipmentEntityUsingPtrId);
			relations.Add(this.DefectWorkOrderEntityUsingPtrId);
			relations.Add(this.ElbComponentTestDetailEntityUsingPtrId);
			relations.Add(this.ElbVesselParameterEntityUsingPtrId);
			relations.Add(this.ElbVesselTabEntityUsingPtrId);
			relations.Add(this.EnvmanOzonrecordEntityUsingPtrId);
			relations.Add(this.HotelDefectComponentDefectTypeEntityUsingPtrId);
			relations.Add(this.HotelDefectEquipmentServiceLogEntityUsingPtrId);
			relations.Add(this.HotelDefectWorkOrderEntityUsingPtrId);
			relations.Add(this.HotelDefectWorkOrderEntityUsingPmsPtrId);
			// HotelDefectWorkOrder appears three times, joined on PtrId, PmsPtrId and PtrIdParent.
			// Each use is a separate relation, told apart only by its joined field and its mapped
			// name.
			relations.Add(this.HotelDefectWorkOrderEntityUsingPtrIdParent);
			relations.Add(this.InspectionTypeComponentMappingEntityUsingPtrId);
			relations.Add(this.VesInspectionSectionEntityUsingPtrId);
			relations.Add(this.JsaComponentDetailEntityUsingPtrId);
			relations.Add(this.HierarchyExplorerMappingEntityUsingPtrId);
			relations.Add(this.PPMComponentHierarchyCountEntityUsingPtrId);
			relations.Add(this.PpmVesParticRunTimeEntityUsingPtrId);
			relations.Add(this.PpmVesParticRuntimeHistoryEntityUsingPtrId);
			relations.Add(this.ScheduleTaskEntityUsingPtrId);
			relations.Add(this.VesparticularAlternateDetailEntityUsingPtrId);
			relations.Add(this.VesParticularAttributeDetailEntityUsingPtrId);
			relations.Add(this.VesParticularCatalogueMappingEntityUsingPtrId);
			relations.Add(this.VesselPurchaseBasketEntityUsingPtrId);
			// VesselPurchaseBasket is reached twice, over PtrId and PtrIdMain.
			// OrderServiceComponentMapping below is likewise reached over PtrId and
			// PtrIdPurchOrder.
			relations.Add(this.VesselPurchaseBasketEntityUsingPtrIdMain);
			relations.Add(this.WorkOrderEntityUsingPtrId);
			relations.Add(this.OrderLineEntityUsingPtrId);
			relations.Add(this.OrderServiceComponentMappingEntityUsingPtrId);
			relations.Add(this.OrderServiceComponentMappingEntityUsingPtrIdPurchOrder);
			relations.Add(this.PurchorderEntityUsingPtrId);
			relations.Add(this.InspectionFindingEntityUsingPtrId);
			relations.Add(this.ParticularSpecificValueEntityUsingPtrId);
			relations.Add(this.VesInventoryEquipEntityUsingPtrId);
			relations.Add(this.VesPerformanceEntityUsingPtrId);
			relations.Add(this.VesPerformanceAirCoolerEntityUsingPtrIdMainEngine);
			relations.Add(this.VesPerformanceCylinderEntityUsingPtrIdMainEngine);
			relations.Add(this.VesPerformanceEngineReadingEntityUsingPtrIdMainEngine);
			relations.Add(this.VesPerformanceTurboChargerEntityUsingPtrIdMainEngine);
			relations.Add(this.VesselPerformanceTrialEntityUsingPtrId);
			relations.Add(this.VesselPerformanceTrialEngineParameterDetailEntityUsingPtrId);
			relations.Add(this.POSCorrectionCargoDischargeSetupAttributeEntityUsingPtrId);
			relations.Add(this.IncManReportEntityUsingImrDamage);
			relations.Add(this.VesParticularExtraInfoEntityUsingPtrId);
			relations.Add(this.ParticularClasscodeEntityUsingPtrId);
			// From here on Vesparticular holds the foreign key, and the other entity is the
			// primary key side.
			relations.Add(this.AcccompanyEntityUsingCoyId);
			relations.Add(this.AccountMasterEntityUsingAccIdServiceAccountCode);
			relations.Add(this.AccountMasterEntityUsingAccIdSpareAccountCode);
			relations.Add(this.CompanyEntityUsingCmpIdServiceDefaultSupplier);
			relations.Add(this.CompanyEntityUsingCmpIdSpareDefaultSupplier);
			relations.Add(this.DepartmentEntityUsingDepId);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdAlternativeNumber);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdIconType);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdRequestStatus);
			relations.Add(this.ParticularTypeEntityUsingPptId);
			relations.Add(this.PpmmakerEntityUsingPtrManufacturerId);
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.VesselComponentEntityUsingPgrId);
			relations.Add(this.VesselPartDesignTypeEntityUsingEdtId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and CatalogEquipmentEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - CatalogEquipment.PtrId
		/// </summary>
		public virtual IEntityRelation CatalogEquipmentEntityUsingPtrId
		{
			get
			{
				// The getter creates a fresh relation on every read, so a caller may change the
				// returned object without affecting later reads. The true flag marks
				// Vesparticular, the start entity, as the primary key side of this 1:n relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogEquipments", true);
				// The primary key field comes first and the foreign key field second. Here
				// Vesparticular.PtrId is the key that CatalogEquipment.PtrId points at.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, CatalogEquipmentFields.PtrId);

				// The true argument goes with VesparticularEntity in every relation in this class,
				// whichever side of the join it sits on. The other entity always gets false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogEquipmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and CatalogueEquipmentEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - CatalogueEquipment.PtrId
		/// </summary>
		public virtual IEntityRelation CatalogueEquipmentEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueEquipments", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, CatalogueEquipmentFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueEquipmentEntity", false);
				return relation;
			}
		}
 
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - DefectWorkOrder.PtrId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, DefectWorkOrderFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and ElbComponentTestDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - ElbComponentTestDetail.PtrId
		/// </summary>
		public virtual IEntityRelation ElbComponentTestDetailEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbComponentTestDetails", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ElbComponentTestDetailFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and ElbVesselParameterEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - ElbVesselParameter.PtrId
		/// </summary>
		public virtual IEntityRelation ElbVesselParameterEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbVesselParameters", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ElbVesselParameterFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and ElbVesselTabEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - ElbVesselTab.PtrId
		/// </summary>
		public virtual IEntityRelation ElbVesselTabEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbVesselTabs", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ElbVesselTabFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and EnvmanOzonrecordEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - EnvmanOzonrecord.PtrId
		/// </summary>
		public virtual IEntityRelation EnvmanOzonrecordEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanOzonrecords", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, EnvmanOzonrecordFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and HotelDefectComponentDefectTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HotelDefectComponentDefectType.PtrId
		/// </summary>
		public virtual IEntityRelation HotelDefectComponentDefectTypeEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectComponentDefectTypes", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, HotelDefectComponentDefectTypeFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectComponentDefectTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and HotelDefectEquipmentServiceLogEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HotelDefectEquipmentServiceLog.PtrId
		/// </summary>
		public virtual IEntityRelation HotelDefectEquipmentServiceLogEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectEquipmentServiceLogs", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, HotelDefectEquipmentServiceLogFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HotelDefectWorkOrder.PtrId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, HotelDefectWorkOrderFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HotelDefectWorkOrder.PmsPtrId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingPmsPtrId
		{
			get
			{
				// The mapped name needs its trailing underscores to stay distinct from
				// "HotelDefectWorkOrders" and "HotelDefectWorkOrders_", which also target
				// HotelDefectWorkOrderEntity. Two relations to the same entity cannot share a
				// name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders__", true);
				// The join is on PmsPtrId, not PtrId. Only work orders whose PmsPtrId equals this
				// item's PtrId are matched.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, HotelDefectWorkOrderFields.PmsPtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HotelDefectWorkOrder.PtrIdParent
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingPtrIdParent
		{
			get
			{
				// The single underscore keeps this name apart from the two other
				// HotelDefectWorkOrder relations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders_", true);
				// The join is on the work order's PtrIdParent. Only work orders whose PtrIdParent
				// holds this item's PtrId are matched.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, HotelDefectWorkOrderFields.PtrIdParent);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and InspectionTypeComponentMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - InspectionTypeComponentMapping.PtrId
		/// </summary>
		public virtual IEntityRelation InspectionTypeComponentMappingEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTypeComponentMappings", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, InspectionTypeComponentMappingFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeComponentMappingEntity", false);
				return relation;
			}
		}
				
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesInspectionSectionEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesInspectionSection.PtrId
		/// </summary>
		public virtual IEntityRelation VesInspectionSectionEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionSections", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesInspectionSectionFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and JsaComponentDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - JsaComponentDetail.PtrId
		/// </summary>
		public virtual IEntityRelation JsaComponentDetailEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaComponentDetails", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, JsaComponentDetailFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaComponentDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and HierarchyExplorerMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HierarchyExplorerMapping.PtrId
		/// </summary>
		public virtual IEntityRelation HierarchyExplorerMappingEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HierarchyExplorerMappings", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, HierarchyExplorerMappingFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HierarchyExplorerMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and PPMComponentHierarchyCountEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - PPMComponentHierarchyCount.PtrId
		/// </summary>
		public virtual IEntityRelation PPMComponentHierarchyCountEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMComponentHierarchyCounts", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, PPMComponentHierarchyCountFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMComponentHierarchyCountEntity", false);
				return relation;
			}
		}

				
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and PpmVesParticRunTimeEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - PpmVesParticRunTime.PtrId
		/// </summary>
		public virtual IEntityRelation PpmVesParticRunTimeEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmVesParticRunTimes", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, PpmVesParticRunTimeFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRunTimeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and PpmVesParticRuntimeHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - PpmVesParticRuntimeHistory.PtrId
		/// </summary>
		public virtual IEntityRelation PpmVesParticRuntimeHistoryEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmVesParticRuntimeHistories", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, PpmVesParticRuntimeHistoryFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRuntimeHistoryEntity", false);
				return relation;
			}
		}
	

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and ScheduleTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - ScheduleTask.PtrId
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ScheduleTasks", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ScheduleTaskFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesparticularAlternateDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesparticularAlternateDetail.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularAlternateDetailEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesparticularAlternateDetails", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesparticularAlternateDetailFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularAlternateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesParticularAttributeDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesParticularAttributeDetail.PtrId
		/// </summary>
		public virtual IEntityRelation VesParticularAttributeDetailEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesParticularAttributeDetails", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesParticularAttributeDetailFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularAttributeDetailEntity", false);
				return relation;
			}
		}
				
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesParticularCatalogueMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesParticularCatalogueMapping.PtrId
		/// </summary>
		public virtual IEntityRelation VesParticularCatalogueMappingEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesParticularCatalogueMappings", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesParticularCatalogueMappingFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularCatalogueMappingEntity", false);
				return relation;
			}
		}
						
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesselPurchaseBasketEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesselPurchaseBasket.PtrId
		/// </summary>
		public virtual IEntityRelation VesselPurchaseBasketEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPurchaseBaskets", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesselPurchaseBasketFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesselPurchaseBasketEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesselPurchaseBasket.PtrIdMain
		/// </summary>
		public virtual IEntityRelation VesselPurchaseBasketEntityUsingPtrIdMain
		{
			get
			{
				// The trailing 1 distinguishes this name from "VesselPurchaseBaskets", which joins
				// on PtrId instead of PtrIdMain.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPurchaseBaskets1", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesselPurchaseBasketFields.PtrIdMain);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", false);
				return relation;
			}
		}
	

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - WorkOrder.PtrId
		/// </summary>
		public virtual IEntityRelation WorkOrderEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrders", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, WorkOrderFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and OrderLineEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - OrderLine.PtrId
		/// </summary>
		public virtual IEntityRelation OrderLineEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderLines", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, OrderLineFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and OrderServiceComponentMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - OrderServiceComponentMapping.PtrId
		/// </summary>
		public virtual IEntityRelation OrderServiceComponentMappingEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderServiceComponentMappings", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, OrderServiceComponentMappingFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderServiceComponentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and OrderServiceComponentMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - OrderServiceComponentMapping.PtrIdPurchOrder
		/// </summary>
		public virtual IEntityRelation OrderServiceComponentMappingEntityUsingPtrIdPurchOrder
		{
			get
			{
				// The trailing 1 distinguishes this name from "OrderServiceComponentMappings",
				// which joins on PtrId instead of PtrIdPurchOrder.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderServiceComponentMappings1", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, OrderServiceComponentMappingFields.PtrIdPurchOrder);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderServiceComponentMappingEntity", false);
				return relation;
			}
		}
	

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - Purchorder.PtrId
		/// </summary>
		public virtual IEntityRelation PurchorderEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, PurchorderFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - InspectionFinding.PtrId
		/// </summary>
		public virtual IEntityRelation InspectionFindingEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionFindings", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, InspectionFindingFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and ParticularSpecificValueEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - ParticularSpecificValue.PtrId
		/// </summary>
		public virtual IEntityRelation ParticularSpecificValueEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ParticularSpecificValue", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ParticularSpecificValueFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularSpecificValueEntity", false);
				return relation;
			}
		}
						
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesInventoryEquipEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesInventoryEquip.PtrId
		/// </summary>
		public virtual IEntityRelation VesInventoryEquipEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInventoryEquip", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesInventoryEquipFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEquipEntity", false);
				return relation;
			}
		}
						
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesPerformanceEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesPerformance.PtrId
		/// </summary>
		public virtual IEntityRelation VesPerformanceEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformances", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesPerformanceAirCoolerEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesPerformanceAirCooler.PtrIdMainEngine
		/// </summary>
		public virtual IEntityRelation VesPerformanceAirCoolerEntityUsingPtrIdMainEngine
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformanceAirCoolers", true);
				// The performance entities from here to the turbocharger relation join on
				// PtrIdMainEngine, not PtrId. Vesparticular.PtrId is matched against that column.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceAirCoolerFields.PtrIdMainEngine);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceAirCoolerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesPerformanceCylinderEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesPerformanceCylinder.PtrIdMainEngine
		/// </summary>
		public virtual IEntityRelation VesPerformanceCylinderEntityUsingPtrIdMainEngine
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformanceCylinders", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceCylinderFields.PtrIdMainEngine);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceCylinderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesPerformanceEngineReadingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesPerformanceEngineReading.PtrIdMainEngine
		/// </summary>
		public virtual IEntityRelation VesPerformanceEngineReadingEntityUsingPtrIdMainEngine
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformanceEngineReadings", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceEngineReadingFields.PtrIdMainEngine);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEngineReadingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesPerformanceTurboChargerEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesPerformanceTurboCharger.PtrIdMainEngine
		/// </summary>
		public virtual IEntityRelation VesPerformanceTurboChargerEntityUsingPtrIdMainEngine
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformanceTurboChargers", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceTurboChargerFields.PtrIdMainEngine);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceTurboChargerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesselPerformanceTrialEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesselPerformanceTrial.PtrId
		/// </summary>
		public virtual IEntityRelation VesselPerformanceTrialEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrials", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesselPerformanceTrialFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesselPerformanceTrialEngineParameterDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesselPerformanceTrialEngineParameterDetail.PtrId
		/// </summary>
		public virtual IEntityRelation VesselPerformanceTrialEngineParameterDetailEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrialEngineParameterDetails", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesselPerformanceTrialEngineParameterDetailFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEngineParameterDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and POSCorrectionCargoDischargeSetupAttributeEntity over the 1:n relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - POSCorrectionCargoDischargeSetupAttribute.PtrId
		/// </summary>
		public virtual IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCorrectionCargoDischargeSetupAttributes", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, POSCorrectionCargoDischargeSetupAttributeFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - IncManReport.ImrDamage
		/// </summary>
		public virtual IEntityRelation IncManReportEntityUsingImrDamage
		{
			get
			{
				// This is a 1:1 relation with Vesparticular as the primary key side. The matching
				// column on IncManReport is ImrDamage, not a PtrId column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManReport", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, IncManReportFields.ImrDamage);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesParticularExtraInfoEntity over the 1:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - VesParticularExtraInfo.PtrId
		/// </summary>
		public virtual IEntityRelation VesParticularExtraInfoEntityUsingPtrId
		{
			get
			{
				// This is a 1:1 relation with Vesparticular still the primary key side. It yields
				// at most one VesParticularExtraInfo per PtrId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesParticularExtraInfo", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesParticularExtraInfoFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and ParticularClasscodeEntity over the 1:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - ParticularClasscode.PtrId
		/// </summary>
		public virtual IEntityRelation ParticularClasscodeEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ParticularClasscode", true);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ParticularClasscodeFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularClasscodeEntity", false);
				return relation;
			}
		}
								
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// The false flag is needed for every m:1 relation: the start entity Vesparticular
				// is the foreign key side here, not the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// The pair order is reversed compared with the 1:n relations above, because the
				// primary key field must come first. Acccompany.CoyId is the key, and
				// Vesparticular.CoyId points at it.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, VesparticularFields.CoyId);

				// Inheritance info follows the sides. Acccompany fills the primary key slot, and
				// Vesparticular keeps its true argument on the foreign key slot.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.AccIdServiceAccountCode - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccIdServiceAccountCode
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// AccIdServiceAccountCode and AccIdSpareAccountCode both point at
				// AccountMaster.AccId. Each yields its own relation.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesparticularFields.AccIdServiceAccountCode);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.AccIdSpareAccountCode - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccIdSpareAccountCode
		{
			get
			{
				// The trailing underscore keeps this name apart from "AccountMaster", which is the
				// service account code relation to the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster_", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesparticularFields.AccIdSpareAccountCode);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.CmpIdServiceDefaultSupplier - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdServiceDefaultSupplier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The service and spare default supplier columns both reference Company.CmpId,
				// through two separate relations.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesparticularFields.CmpIdServiceDefaultSupplier);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.CmpIdSpareDefaultSupplier - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdSpareDefaultSupplier
		{
			get
			{
				// The trailing underscore separates the spare supplier relation from "Company",
				// the service supplier relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company_", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesparticularFields.CmpIdSpareDefaultSupplier);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.DepId - Department.DepId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepId, VesparticularFields.DepId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.MlaIdAlternativeNumber - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdAlternativeNumber
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// Three Vesparticular columns reference PpmAttributeLookup.MlaId:
				// AlternativeNumber, IconType and RequestStatus. Each must keep a distinct mapped
				// name.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesparticularFields.MlaIdAlternativeNumber);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.MlaIdIconType - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdIconType
		{
			get
			{
				// The trailing underscore separates the icon type relation from
				// "PpmAttributeLookup", the alternative number relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup_", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesparticularFields.MlaIdIconType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.MlaIdRequestStatus - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdRequestStatus
		{
			get
			{
				// This name uses a descriptive suffix rather than an underscore. It must still
				// differ from the other two lookup relation names.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupRequestStatus", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesparticularFields.MlaIdRequestStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and ParticularTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PptId - ParticularType.PptId
		/// </summary>
		public virtual IEntityRelation ParticularTypeEntityUsingPptId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParticularType", false);
				relation.AddEntityFieldPair(ParticularTypeFields.PptId, VesparticularFields.PptId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrManufacturerId - Ppmmaker.CmpId
		/// </summary>
		public virtual IEntityRelation PpmmakerEntityUsingPtrManufacturerId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ppmmaker", false);
				// The manufacturer column joins to Ppmmaker.CmpId. The join fields have different
				// names on the two sides.
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, VesparticularFields.PtrManufacturerId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesparticularFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PgrId - VesselComponent.PgrId
		/// </summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesparticularFields.PgrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularEntity and VesselPartDesignTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.EdtId - VesselPartDesignType.EdtId
		/// </summary>
		public virtual IEntityRelation VesselPartDesignTypeEntityUsingEdtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPartDesignType", false);
				relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, VesparticularFields.EdtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object necessary to traverse a relation from this entity to the passed in subTypeEntityName. If no subtype relation for the passed in subtype is available, NULL is returned</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Vesparticular has no subtypes, so this returns null for any name, including null or
			// empty. Callers must handle a null result.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object necessary to traverse a relation from this entity to its supertype. If this entity has no supertype, NULL is returned</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Vesparticular has no supertype, so this always returns null.
			return null;
		}
	}
}
