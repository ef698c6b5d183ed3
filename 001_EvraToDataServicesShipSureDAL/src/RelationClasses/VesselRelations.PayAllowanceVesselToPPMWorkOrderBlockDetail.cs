using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vessel. </summary>
	public partial class VesselRelations
	{
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PayAllowanceVesselEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PayAllowanceVessel.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayAllowanceVesselEntityUsingVesId 
		{
			// A new EntityRelation is built on every read, so a caller can set an alias or join
			// hint on the result without affecting other callers. The cost is that two reads never
			// return the same instance.
			get
			{
				// "true" marks Vessel, the start entity, as the primary-key side, which matches
				// OneToMany with Vessel as the "one" end. "PayAllowanceVessels" is the mapped name
				// for the related collection and must stay in step with the name used on
				// VesselEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PayAllowanceVessels", true);
				// The primary-key field comes first and the foreign-key field second. Reversing
				// them would invert the join direction that the relation type and the "true" flag
				// assume.
				relation.AddEntityFieldPair(VesselFields.VesId, PayAllowanceVesselFields.VesId);
				// "true" here requests inheritance info for the PK side and "false" on the next
				// line for the FK side. Each entity name must match its entity class name exactly,
				// or no inheritance info is found for it.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesselEntity", false);
				// The caller owns the returned object; nothing in this class keeps a reference to
				// it.
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PRLClientVesselEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PRLClientVessel.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientVesselEntityUsingVesId 
		{
			get
			{
				// Same shape as the other relations here: the mapped name "PRLClientVessels"
				// identifies this link, and the FK is PRLClientVessel.VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientVessels", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PRLClientVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientVesselEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PrlCrewArEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PrlCrewAr.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingVesId 
		{
			get
			{
				// This relation joins on PrlCrewAr.VesId. The one below,
				// PrlCrewArEntityUsingVesIdRecovery, joins the same two entities on VesIdRecovery,
				// so callers must pick the property that matches the column they mean.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlCrewArs", true);
				// The PK field is paired with PrlCrewAr.VesId. Keep this distinct from the
				// VesIdRecovery pairing so the two relations stay separate joins.
				relation.AddEntityFieldPair(VesselFields.VesId, PrlCrewArFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PrlCrewArEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PrlCrewAr.VesIdRecovery</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingVesIdRecovery 
		{
			get
			{
				// VesIdRecovery is a second foreign key from PrlCrewAr to Vessel, alongside VesId.
				// The trailing "1" in "PrlCrewArs1" keeps this relation's mapped name distinct
				// from "PrlCrewArs" above. Swapping the two names or the two FK fields would make
				// prefetches and filters that use either relation join on the wrong column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlCrewArs1", true);
				// The pair ties Vessel.VesId to PrlCrewAr.VesIdRecovery, not to PrlCrewAr.VesId. A
				// crew row can therefore reach one vessel through VesId and a different one
				// through VesIdRecovery.
				relation.AddEntityFieldPair(VesselFields.VesId, PrlCrewArFields.VesIdRecovery);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PrlExportTemplateTrackingEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PrlExportTemplateTracking.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlExportTemplateTrackingEntityUsingVesId 
		{
			get
			{
				// Tracking rows link to a vessel through VesId only; the relation carries no other
				// join condition.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlExportTemplateTrackings", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PrlExportTemplateTrackingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlExportTemplateTrackingEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PRLLeavesEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PRLLeaves.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLLeavesEntityUsingVesId 
		{
			get
			{
				// The mapped name "PRLLeaves" is already plural and has no extra "s" appended,
				// unlike most names in this class. Code that looks the relation up by this string
				// must use it exactly as written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLLeaves", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PRLLeavesFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLLeavesEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PrlPeriodTimesheetPayscaleVesselMapEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PrlPeriodTimesheetPayscaleVesselMap.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPeriodTimesheetPayscaleVesselMapEntityUsingVesId 
		{
			get
			{
				// The payscale map rows join the vessel through VesId alone, and any period or
				// payscale keys on that entity take no part in this join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPeriodTimesheetPayscaleVesselMaps", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PrlPeriodTimesheetPayscaleVesselMapFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and HierarchyExplorerMappingEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - HierarchyExplorerMapping.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HierarchyExplorerMappingEntityUsingVesId 
		{
			get
			{
				// Hierarchy mapping rows reference the vessel by VesId. Renaming
				// "HierarchyExplorerMappings" means updating the matching member on VesselEntity
				// as well.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HierarchyExplorerMappings", true);
				relation.AddEntityFieldPair(VesselFields.VesId, HierarchyExplorerMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HierarchyExplorerMappingEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMAssociatedJobEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMAssociatedJob.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMAssociatedJobEntityUsingVesId 
		{
			get
			{
				// Associated job rows hang off the vessel by VesId. The "PPM" prefix in the entity
				// name is part of the name used for the inheritance lookup below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMAssociatedJobs", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMAssociatedJobFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMAssociatedJobEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMComponentHierarchyCountEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMComponentHierarchyCount.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMComponentHierarchyCountEntityUsingVesId 
		{
			get
			{
				// Component hierarchy count rows join on VesId like the rest, so the join does not
				// depend on any component key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMComponentHierarchyCounts", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMComponentHierarchyCountFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMComponentHierarchyCountEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMFurtherControlMeasureEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMFurtherControlMeasure.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMFurtherControlMeasureEntityUsingVesId 
		{
			get
			{
				// Further control measure rows carry their own VesId. The join goes straight to
				// the vessel, not through a risk assessment.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMFurtherControlMeasures", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMFurtherControlMeasureFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMFurtherControlMeasureEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMInventoryAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMInventoryAttributeDetail.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMInventoryAttributeDetailEntityUsingVesId 
		{
			get
			{
				// Inventory attribute detail rows reference the vessel directly by VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMInventoryAttributeDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMInventoryAttributeDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryAttributeDetailEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMInventoryBarcodeEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMInventoryBarcode.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMInventoryBarcodeEntityUsingVesId 
		{
			get
			{
				// Barcode rows join directly on VesId as well.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMInventoryBarcodes", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMInventoryBarcodeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryBarcodeEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMLandingFormBasketEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMLandingFormBasket.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingVesId 
		{
			get
			{
				// Landing form basket, detail and item rows each carry VesId and each have their
				// own relation to Vessel. No relation here chains one of them through another.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormBaskets", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMLandingFormBasketFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMLandingFormDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMLandingFormDetail.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingVesId 
		{
			get
			{
				// Landing form detail rows join the vessel by VesId independently of the basket
				// relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMLandingFormDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMLandingFormItemEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMLandingFormItem.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingVesId 
		{
			get
			{
				// Landing form item rows join the vessel by VesId independently of basket and
				// detail.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormItems", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMLandingFormItemFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMRescheduleLinkedWorkOrderEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMRescheduleLinkedWorkOrder.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRescheduleLinkedWorkOrderEntityUsingVesId 
		{
			get
			{
				// Reschedule linked work order rows reference the vessel by VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRescheduleLinkedWorkOrders", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRescheduleLinkedWorkOrderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRescheduleLinkedWorkOrderEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMRiskAssessment.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRiskAssessmentEntityUsingVesId 
		{
			get
			{
				// Risk assessment rows join on VesId. Hazards and further control measures have
				// their own direct vessel relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRiskAssessments", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRiskAssessmentFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskAssessmentEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMRiskHazardEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMRiskHazard.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRiskHazardEntityUsingVesId 
		{
			get
			{
				// Risk hazard rows link to the vessel directly, not through a risk assessment.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRiskHazards", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRiskHazardFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMRoundJobHistoryEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMRoundJobHistory.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobHistoryEntityUsingVesId 
		{
			get
			{
				// "PPMRoundJobHistories" changes a final "y" to "ies". The string must match the
				// collection name exactly, not a simple "s" plural.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRoundJobHistories", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRoundJobHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobHistoryEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMRoundJobParameterEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMRoundJobParameter.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobParameterEntityUsingVesId 
		{
			get
			{
				// Round job parameter rows reference the vessel by VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRoundJobParameters", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRoundJobParameterFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMRoundJobScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMRoundJobScheduleTask.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobScheduleTaskEntityUsingVesId 
		{
			get
			{
				// Round job schedule task rows reference the vessel by VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRoundJobScheduleTasks", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRoundJobScheduleTaskFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobScheduleTaskEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMSpareSerialNumberDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMSpareSerialNumberDetail.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingVesId 
		{
			get
			{
				// Spare serial number detail and history rows each link to Vessel separately
				// through VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMSpareSerialNumberDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMSpareSerialNumberDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMSpareSerialNumberHistoryEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMSpareSerialNumberHistory.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberHistoryEntityUsingVesId 
		{
			get
			{
				// "PPMSpareSerialNumberHistories" uses the "ies" plural, like the round job
				// history name above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMSpareSerialNumberHistories", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMSpareSerialNumberHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMVesPMSRequestEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMVesPMSRequest.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMVesPMSRequestEntityUsingVesId 
		{
			get
			{
				// The entity name PPMVesPMSRequest is used exactly as written, both here and in
				// the inheritance lookup.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMVesPMSRequests", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMVesPMSRequestFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesPMSRequestEntity", false);
				return relation; 
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PPMWorkOrderBlockDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - PPMWorkOrderBlockDetail.VesId</summary>
		/// <returns>a new, fully constructed IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMWorkOrderBlockDetailEntityUsingVesId 
		{
			get
			{
				// Work order block detail rows reference the vessel by VesId. As in every relation
				// here, Vessel is the single PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMWorkOrderBlockDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMWorkOrderBlockDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", false);
				// Every property in this class returns a OneToMany relation from Vessel.VesId, so
				// Vessel is always the start entity and the PK side.
				return relation; 
			}
		}

	}
}
