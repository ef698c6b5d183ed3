/*
 * Exposes the one-to-many child collections that other entities hold against a vessel, one
 * read-only property per relation, as part of the vessel entity. Each getter passes its backing
 * field by reference to the base helper GetOrCreateEntityCollection, along with the factory that
 * matches the element type. The collection is therefore built on first read and the same instance
 * is returned afterwards. The string argument names the navigator on the child side that points
 * back to this vessel: most relations use "Vessel", and the two using "Vessel1" belong to a second
 * relation from the child type. No property here has a setter, so callers change membership by
 * adding to or removing from the returned collection.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary> Gets / sets related entity collection 'SEEMPVesselParameters'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(SEEMPVesselParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselParameterEntity> SEEMPVesselParameters
		{
			// The first read stores a new collection in the backing field, and later reads return
			// that same instance, so items added through one read are visible through the next.
			get { return GetOrCreateEntityCollection<SEEMPVesselParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPVesselParameterEntityFactory>("Vessel", true, false, ref _sEEMPVesselParameters); }
		}


		/// <summary> Gets / sets related entity collection 'VesselRightShipDatas'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(VesselRightShipDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselRightShipDataEntity> VesselRightShipDatas
		{
			// This relation passes "Vessel1" instead of "Vessel", binding the collection to the
			// child's second navigator back to a vessel; the name must match that navigator for
			// added items to get their back-reference.
			get { return GetOrCreateEntityCollection<VesselRightShipDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselRightShipDataEntityFactory>("Vessel1", true, false, ref _vesselRightShipDatas); }
		}


		/// <summary> Gets / sets related entity collection 'FormVesselAllocations'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(FormVesselAllocationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormVesselAllocationEntity> FormVesselAllocations
		{
			// The true argument asks the helper to record this vessel as the containing entity, so
			// an allocation added here has its "Vessel" navigator pointed at this vessel.
			get { return GetOrCreateEntityCollection<FormVesselAllocationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormVesselAllocationEntityFactory>("Vessel", true, false, ref _formVesselAllocations); }
		}


		/// <summary> Gets / sets related entity collection 'CrewSafetyMoments'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewSafetyMomentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity> CrewSafetyMoments
		{
			// The false argument marks this as a direct one-to-many relation, where each child row
			// carries the vessel reference itself, rather than one reached through an intermediate
			// table.
			get { return GetOrCreateEntityCollection<CrewSafetyMomentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewSafetyMomentEntityFactory>("Vessel", true, false, ref _crewSafetyMoments); }
		}


		/// <summary> Gets / sets related entity collection 'IncManReports'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(IncManReportEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity> IncManReports
		{
			// The factory type argument must build the same entity type that
			// TypeContainedAttribute declares above, or created elements would not match the
			// collection's element type.
			get { return GetOrCreateEntityCollection<IncManReportEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory>("Vessel", true, false, ref _incManReports); }
		}


		/// <summary> Gets / sets related entity collection 'HotelDefectAuditLogs'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity> HotelDefectAuditLogs
		{
			// Declared virtual, so a subclass can override how the audit log collection is
			// obtained; an override that skips the helper would lose the lazy creation and the
			// back-reference setup.
			get { return GetOrCreateEntityCollection<HotelDefectAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAuditLogEntityFactory>("Vessel", true, false, ref _hotelDefectAuditLogs); }
		}


		/// <summary> Gets / sets related entity collection 'HotelDefectAutoAssignVessels'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectAutoAssignVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity> HotelDefectAutoAssignVessels
		{
			// Because the getter is the only accessor, code that needs a different set of
			// auto-assign rows must clear or edit this instance, since it cannot swap in another
			// collection.
			get { return GetOrCreateEntityCollection<HotelDefectAutoAssignVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory>("Vessel", true, false, ref _hotelDefectAutoAssignVessels); }
		}


		/// <summary> Gets / sets related entity collection 'HotelDefectComponentDefectTypes'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectComponentDefectTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity> HotelDefectComponentDefectTypes
		{
			// The ref argument lets the helper write the newly built collection into the backing
			// field, which is why repeated reads of this property do not allocate again.
			get { return GetOrCreateEntityCollection<HotelDefectComponentDefectTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectComponentDefectTypeEntityFactory>("Vessel", true, false, ref _hotelDefectComponentDefectTypes); }
		}


		/// <summary> Gets / sets related entity collection 'HotelDefectEquipmentServiceLogs'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectEquipmentServiceLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity> HotelDefectEquipmentServiceLogs
		{
			// Uses the ordinary "Vessel" navigator, so service log children added here are linked
			// through the child's primary vessel reference, not a secondary one.
			get { return GetOrCreateEntityCollection<HotelDefectEquipmentServiceLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory>("Vessel", true, false, ref _hotelDefectEquipmentServiceLogs); }
		}


		/// <summary> Gets / sets related entity collection 'HotelDefectReportWorkOrders'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			// Report work orders and the plain work orders below are separate child types with
			// separate factories and fields, so each keeps its own collection even though both
			// point at "Vessel".
			get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory>("Vessel", true, false, ref _hotelDefectReportWorkOrders); }
		}


		/// <summary> Gets / sets related entity collection 'HotelDefectWorkOrders'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			// Reading this property on a vessel that has no loaded work orders still returns an
			// empty collection rather than null, because the helper creates one when the field is
			// unset.
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("Vessel", true, false, ref _hotelDefectWorkOrders); }
		}


		/// <summary> Gets / sets related entity collection 'MarineQuestionAnswerDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(MarineQuestionAnswerDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> MarineQuestionAnswerDetails
		{
			// Answer detail children join to this vessel through their "Vessel" navigator, and the
			// true flag makes the helper set that navigator on items added through this
			// collection.
			get { return GetOrCreateEntityCollection<MarineQuestionAnswerDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionAnswerDetailEntityFactory>("Vessel", true, false, ref _marineQuestionAnswerDetails); }
		}


		/// <summary> Gets / sets related entity collection 'VesInspectionAgreedStandardScaleTemplates'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(VesInspectionAgreedStandardScaleTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity> VesInspectionAgreedStandardScaleTemplates
		{
			// Follows the same lazy pattern as the other relations; the backing field name mirrors
			// the property, so renaming one without the other breaks the ref binding.
			get { return GetOrCreateEntityCollection<VesInspectionAgreedStandardScaleTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionAgreedStandardScaleTemplateEntityFactory>("Vessel", true, false, ref _vesInspectionAgreedStandardScaleTemplates); }
		}


		/// <summary> Gets / sets related entity collection 'JsaJobDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(JsaJobDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity> JsaJobDetails
		{
			// Job detail rows are collected here through the child's "Vessel" navigator; the false
			// flag keeps the relation direct rather than treated as many-to-many.
			get { return GetOrCreateEntityCollection<JsaJobDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory>("Vessel", true, false, ref _jsaJobDetails); }
		}


		/// <summary> Gets / sets related entity collection 'VesselTorvalixJobApproverRoleMappings'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(VesselTorvalixJobApproverRoleMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity> VesselTorvalixJobApproverRoleMappings
		{
			// The approver role mapping collection is built once per vessel instance by its own
			// factory, and later reads return that stored instance.
			get { return GetOrCreateEntityCollection<VesselTorvalixJobApproverRoleMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTorvalixJobApproverRoleMappingEntityFactory>("Vessel", true, false, ref _vesselTorvalixJobApproverRoleMappings); }
		}


		/// <summary> Gets / sets related entity collection 'MocDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(MocDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> MocDetails
		{
			// MocDetails and the following MOC-prefixed collections each use a distinct element
			// type and factory, so each MOC child kind keeps an independent collection on the
			// vessel.
			get { return GetOrCreateEntityCollection<MocDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocDetailEntityFactory>("Vessel", true, false, ref _mocDetails); }
		}


		/// <summary> Gets / sets related entity collection 'MOCEscalateDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(MOCEscalateDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity> MOCEscalateDetails
		{
			// Escalation children added here get this vessel as their containing entity through
			// the "Vessel" navigator, since the helper is asked to set containing entity info.
			get { return GetOrCreateEntityCollection<MOCEscalateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCEscalateDetailEntityFactory>("Vessel", true, false, ref _mOCEscalateDetails); }
		}


		/// <summary> Gets / sets related entity collection 'MOCEscalationTaskDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(MOCEscalationTaskDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> MOCEscalationTaskDetails
		{
			// Escalation task details are held separately from escalate details; the two
			// properties never share a backing field even though both name the "Vessel" navigator.
			get { return GetOrCreateEntityCollection<MOCEscalationTaskDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCEscalationTaskDetailEntityFactory>("Vessel", true, false, ref _mOCEscalationTaskDetails); }
		}


		/// <summary> Gets / sets related entity collection 'MocSpecificAttributes'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(MocSpecificAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity> MocSpecificAttributes
		{
			// The specific attribute collection is created lazily like the rest, and the attribute
			// above lets code that inspects the property learn its element type.
			get { return GetOrCreateEntityCollection<MocSpecificAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocSpecificAttributeEntityFactory>("Vessel", true, false, ref _mocSpecificAttributes); }
		}


		/// <summary> Gets / sets related entity collection 'MOCTaskActions'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(MOCTaskActionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity> MOCTaskActions
		{
			// Task action children reach this vessel only through the "Vessel" navigator; any
			// rename of that navigator on the child must be mirrored in this string.
			get { return GetOrCreateEntityCollection<MOCTaskActionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCTaskActionEntityFactory>("Vessel", true, false, ref _mOCTaskActions); }
		}


		/// <summary> Gets / sets related entity collection 'MOCTaskDocumentChecklists'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(MOCTaskDocumentChecklistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity> MOCTaskDocumentChecklists
		{
			// The document checklist collection comes from its own factory and is cached in its
			// field after the first read, so every read returns the same list.
			get { return GetOrCreateEntityCollection<MOCTaskDocumentChecklistEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCTaskDocumentChecklistEntityFactory>("Vessel", true, false, ref _mOCTaskDocumentChecklists); }
		}


		/// <summary> Gets / sets related entity collection 'MOCTaskPermits'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(MOCTaskPermitEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity> MOCTaskPermits
		{
			// Permit rows added through this property are tied back to the vessel automatically
			// because the containing entity flag is true.
			get { return GetOrCreateEntityCollection<MOCTaskPermitEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCTaskPermitEntityFactory>("Vessel", true, false, ref _mOCTaskPermits); }
		}


		/// <summary> Gets / sets related entity collection 'CrwOBPeriodHeaders'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(CrwOBPeriodHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity> CrwOBPeriodHeaders
		{
			// The period header collection belongs to a direct relation, given the false
			// many-to-many flag, with each header pointing at a vessel through its "Vessel"
			// navigator.
			get { return GetOrCreateEntityCollection<CrwOBPeriodHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwOBPeriodHeaderEntityFactory>("Vessel", true, false, ref _crwOBPeriodHeaders); }
		}


		/// <summary> Gets / sets related entity collection 'PayAllowanceVessels'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PayAllowanceVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesselEntity> PayAllowanceVessels
		{
			// Pay allowance vessel rows live in their own collection; adding an item here links it
			// to this vessel by setting its "Vessel" navigator.
			get { return GetOrCreateEntityCollection<PayAllowanceVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceVesselEntityFactory>("Vessel", true, false, ref _payAllowanceVessels); }
		}


		/// <summary> Gets / sets related entity collection 'PRLClientVessels'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PRLClientVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity> PRLClientVessels
		{
			// The client vessel collection is created on demand and, once created, shares its
			// instance across reads, so modifications are cumulative on this vessel object.
			get { return GetOrCreateEntityCollection<PRLClientVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientVesselEntityFactory>("Vessel", true, false, ref _pRLClientVessels); }
		}


		/// <summary> Gets / sets related entity collection 'PrlCrewArs'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs
		{
			// This is the first of two collections of PrlCrewArEntity; it follows the child's
			// "Vessel" navigator, while PrlCrewArs1 below follows a different one.
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("Vessel", true, false, ref _prlCrewArs); }
		}


		/// <summary> Gets / sets related entity collection 'PrlCrewArs1'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs1
		{
			// The second collection of the same element type uses "Vessel1", so a crew row can
			// belong to one vessel here and another vessel through PrlCrewArs, each through a
			// different reference.
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("Vessel1", true, false, ref _prlCrewArs1); }
		}


		/// <summary> Gets / sets related entity collection 'PrlExportTemplateTrackings'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PrlExportTemplateTrackingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity> PrlExportTemplateTrackings
		{
			// The export template tracking collection is obtained the same way, with its factory
			// producing the element type named in the attribute.
			get { return GetOrCreateEntityCollection<PrlExportTemplateTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlExportTemplateTrackingEntityFactory>("Vessel", true, false, ref _prlExportTemplateTrackings); }
		}


		/// <summary> Gets / sets related entity collection 'PRLLeaves'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PRLLeavesEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity> PRLLeaves
		{
			// The property name and element type here are both plural (PRLLeavesEntity), so the
			// collection holds PRLLeavesEntity items created by PRLLeavesEntityFactory.
			get { return GetOrCreateEntityCollection<PRLLeavesEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLLeavesEntityFactory>("Vessel", true, false, ref _pRLLeaves); }
		}


		/// <summary> Gets / sets related entity collection 'PrlPeriodTimesheetPayscaleVesselMaps'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PrlPeriodTimesheetPayscaleVesselMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity> PrlPeriodTimesheetPayscaleVesselMaps
		{
			// Vessel map rows for period timesheet payscales are linked through the child's
			// "Vessel" navigator and cached in their own backing field after the first read.
			get { return GetOrCreateEntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodTimesheetPayscaleVesselMapEntityFactory>("Vessel", true, false, ref _prlPeriodTimesheetPayscaleVesselMaps); }
		}


		/// <summary> Gets / sets related entity collection 'HierarchyExplorerMappings'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(HierarchyExplorerMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity> HierarchyExplorerMappings
		{
			// Hierarchy explorer mapping rows attached here receive this vessel as their
			// containing entity; the collection persists on the instance between reads.
			get { return GetOrCreateEntityCollection<HierarchyExplorerMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HierarchyExplorerMappingEntityFactory>("Vessel", true, false, ref _hierarchyExplorerMappings); }
		}


		/// <summary> Gets / sets related entity collection 'PPMAssociatedJobs'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMAssociatedJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity> PPMAssociatedJobs
		{
			// PPMAssociatedJobs opens the run of PPM-prefixed relations; each has its own element
			// type, factory and backing field and follows the same "Vessel" navigator.
			get { return GetOrCreateEntityCollection<PPMAssociatedJobEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMAssociatedJobEntityFactory>("Vessel", true, false, ref _pPMAssociatedJobs); }
		}


		/// <summary> Gets / sets related entity collection 'PPMComponentHierarchyCounts'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMComponentHierarchyCountEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity> PPMComponentHierarchyCounts
		{
			// The component hierarchy count collection is lazily created, so merely reading the
			// property allocates an empty collection when none exists yet.
			get { return GetOrCreateEntityCollection<PPMComponentHierarchyCountEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMComponentHierarchyCountEntityFactory>("Vessel", true, false, ref _pPMComponentHierarchyCounts); }
		}


		/// <summary> Gets / sets related entity collection 'PPMFurtherControlMeasures'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMFurtherControlMeasureEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMFurtherControlMeasureEntity> PPMFurtherControlMeasures
		{
			// Further control measure rows point at this vessel through "Vessel"; the false flag
			// keeps the helper from treating the relation as many-to-many.
			get { return GetOrCreateEntityCollection<PPMFurtherControlMeasureEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMFurtherControlMeasureEntityFactory>("Vessel", true, false, ref _pPMFurtherControlMeasures); }
		}


		/// <summary> Gets / sets related entity collection 'PPMInventoryAttributeDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMInventoryAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity> PPMInventoryAttributeDetails
		{
			// The inventory attribute detail collection is built by its matching factory and
			// returned unchanged on later reads of this vessel instance.
			get { return GetOrCreateEntityCollection<PPMInventoryAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryAttributeDetailEntityFactory>("Vessel", true, false, ref _pPMInventoryAttributeDetails); }
		}


		/// <summary> Gets / sets related entity collection 'PPMInventoryBarcodes'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMInventoryBarcodeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity> PPMInventoryBarcodes
		{
			// Barcode rows added through this property get their vessel navigator set by the
			// helper, because the containing entity flag is passed as true.
			get { return GetOrCreateEntityCollection<PPMInventoryBarcodeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryBarcodeEntityFactory>("Vessel", true, false, ref _pPMInventoryBarcodes); }
		}


		/// <summary> Gets / sets related entity collection 'PPMLandingFormBaskets'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMLandingFormBasketEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity> PPMLandingFormBaskets
		{
			// The landing form basket, detail and item relations below are three distinct child
			// types, each cached separately and each linked through "Vessel".
			get { return GetOrCreateEntityCollection<PPMLandingFormBasketEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory>("Vessel", true, false, ref _pPMLandingFormBaskets); }
		}


		/// <summary> Gets / sets related entity collection 'PPMLandingFormDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> PPMLandingFormDetails
		{
			// Landing form detail rows use their own factory and field, independent of the basket
			// and item collections around them.
			get { return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory>("Vessel", true, false, ref _pPMLandingFormDetails); }
		}


		/// <summary> Gets / sets related entity collection 'PPMLandingFormItems'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMLandingFormItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity> PPMLandingFormItems
		{
			// Landing form item children are collected here; as with the others, no setter exists,
			// so the collection instance cannot be replaced from outside.
			get { return GetOrCreateEntityCollection<PPMLandingFormItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemEntityFactory>("Vessel", true, false, ref _pPMLandingFormItems); }
		}


		/// <summary> Gets / sets related entity collection 'PPMRescheduleLinkedWorkOrders'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMRescheduleLinkedWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRescheduleLinkedWorkOrderEntity> PPMRescheduleLinkedWorkOrders
		{
			// The linked work order collection for reschedules is obtained lazily and retains,
			// across reads, the items added to it on this vessel object.
			get { return GetOrCreateEntityCollection<PPMRescheduleLinkedWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRescheduleLinkedWorkOrderEntityFactory>("Vessel", true, false, ref _pPMRescheduleLinkedWorkOrders); }
		}


		/// <summary> Gets / sets related entity collection 'PPMRiskAssessments'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMRiskAssessmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskAssessmentEntity> PPMRiskAssessments
		{
			// Risk assessment rows point back to the vessel through the "Vessel" navigator, which
			// the helper sets on items added here.
			get { return GetOrCreateEntityCollection<PPMRiskAssessmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRiskAssessmentEntityFactory>("Vessel", true, false, ref _pPMRiskAssessments); }
		}


		/// <summary> Gets / sets related entity collection 'PPMRiskHazards'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMRiskHazardEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskHazardEntity> PPMRiskHazards
		{
			// The hazard collection is separate from the assessment collection above; both follow
			// the same pattern but never share state.
			get { return GetOrCreateEntityCollection<PPMRiskHazardEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRiskHazardEntityFactory>("Vessel", true, false, ref _pPMRiskHazards); }
		}


		/// <summary> Gets / sets related entity collection 'PPMRoundJobHistories'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMRoundJobHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobHistoryEntity> PPMRoundJobHistories
		{
			// Round job history rows are collected through a direct one-to-many relation and
			// cached after the first read in their own backing field.
			get { return GetOrCreateEntityCollection<PPMRoundJobHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobHistoryEntityFactory>("Vessel", true, false, ref _pPMRoundJobHistories); }
		}


		/// <summary> Gets / sets related entity collection 'PPMRoundJobParameters'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMRoundJobParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobParameterEntity> PPMRoundJobParameters
		{
			// Round job parameter children are created by their matching factory, so elements
			// added via the helper carry the declared element type.
			get { return GetOrCreateEntityCollection<PPMRoundJobParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobParameterEntityFactory>("Vessel", true, false, ref _pPMRoundJobParameters); }
		}


		/// <summary> Gets / sets related entity collection 'PPMRoundJobScheduleTasks'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMRoundJobScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobScheduleTaskEntity> PPMRoundJobScheduleTasks
		{
			// The schedule task collection for round jobs is lazily built and then reused, so two
			// reads in a row refer to one list.
			get { return GetOrCreateEntityCollection<PPMRoundJobScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobScheduleTaskEntityFactory>("Vessel", true, false, ref _pPMRoundJobScheduleTasks); }
		}


		/// <summary> Gets / sets related entity collection 'PPMSpareSerialNumberDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMSpareSerialNumberDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity> PPMSpareSerialNumberDetails
		{
			// Spare serial number details and the histories below are different element types,
			// each with its own collection linked through "Vessel".
			get { return GetOrCreateEntityCollection<PPMSpareSerialNumberDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory>("Vessel", true, false, ref _pPMSpareSerialNumberDetails); }
		}


		/// <summary> Gets / sets related entity collection 'PPMSpareSerialNumberHistories'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMSpareSerialNumberHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity> PPMSpareSerialNumberHistories
		{
			// History rows for spare serial numbers get this vessel as their containing entity
			// when added, since the flag passed to the helper is true.
			get { return GetOrCreateEntityCollection<PPMSpareSerialNumberHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberHistoryEntityFactory>("Vessel", true, false, ref _pPMSpareSerialNumberHistories); }
		}


		/// <summary> Gets / sets related entity collection 'PPMVesPMSRequests'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMVesPMSRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity> PPMVesPMSRequests
		{
			// The PMS request collection uses the "Vessel" navigator and its own factory; renaming
			// either the navigator or the field requires a matching edit here.
			get { return GetOrCreateEntityCollection<PPMVesPMSRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMVesPMSRequestEntityFactory>("Vessel", true, false, ref _pPMVesPMSRequests); }
		}


		/// <summary> Gets / sets related entity collection 'PPMWorkOrderBlockDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMWorkOrderBlockDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity> PPMWorkOrderBlockDetails
		{
			// Work order block detail rows are held in their own lazily created collection,
			// separate from the blocked inventory details that follow.
			get { return GetOrCreateEntityCollection<PPMWorkOrderBlockDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockDetailEntityFactory>("Vessel", true, false, ref _pPMWorkOrderBlockDetails); }
		}


		/// <summary> Gets / sets related entity collection 'PPMWorkOrderBlockedInventoryDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(PPMWorkOrderBlockedInventoryDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity> PPMWorkOrderBlockedInventoryDetails
		{
			// Blocked inventory detail rows are linked to this vessel through "Vessel" and cached
			// in their own field once the collection is first requested.
			get { return GetOrCreateEntityCollection<PPMWorkOrderBlockedInventoryDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockedInventoryDetailEntityFactory>("Vessel", true, false, ref _pPMWorkOrderBlockedInventoryDetails); }
		}


		/// <summary> Gets / sets related entity collection 'ScheduleTaskAttributeDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(ScheduleTaskAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity> ScheduleTaskAttributeDetails
		{
			// The schedule task attribute detail collection follows the shared pattern: created on
			// first read by its factory and returned from the field afterwards.
			get { return GetOrCreateEntityCollection<ScheduleTaskAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskAttributeDetailEntityFactory>("Vessel", true, false, ref _scheduleTaskAttributeDetails); }
		}


		/// <summary> Gets / sets related entity collection 'VesInventoryExtraInfos'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(VesInventoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> VesInventoryExtraInfos
		{
			// Inventory extra info rows added here receive this vessel as their containing entity,
			// because the true flag asks the helper to set the back-reference.
			get { return GetOrCreateEntityCollection<VesInventoryExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryExtraInfoEntityFactory>("Vessel", true, false, ref _vesInventoryExtraInfos); }
		}


		/// <summary> Gets / sets related entity collection 'VesInventoryValues'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(VesInventoryValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity> VesInventoryValues
		{
			// The inventory value collection is direct one-to-many through "Vessel" and, like
			// every property here, exposes no setter for replacing the collection.
			get { return GetOrCreateEntityCollection<VesInventoryValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory>("Vessel", true, false, ref _vesInventoryValues); }
		}


		/// <summary> Gets / sets related entity collection 'VesParticularAttributeDetails'. <br/><br/></summary>
		[TypeContainedAttribute(typeof(VesParticularAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity> VesParticularAttributeDetails
		{
			// The last relation, particular attribute details, is built lazily by its factory and
			// stored in its backing field, so later reads return the same instance and keep any
			// items added to it.
			get { return GetOrCreateEntityCollection<VesParticularAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularAttributeDetailEntityFactory>("Vessel", true, false, ref _vesParticularAttributeDetails); }
		}
	}
}
