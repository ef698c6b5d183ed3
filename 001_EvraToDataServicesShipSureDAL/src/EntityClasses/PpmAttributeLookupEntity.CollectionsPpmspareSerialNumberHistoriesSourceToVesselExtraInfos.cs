using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'.<br/><br/></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Gets the EntityCollection with the related entities of type 'PPMSpareSerialNumberHistoryEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmspareSerialNumberHistoriesSource'.</summary>
		[TypeContainedAttribute(typeof(PPMSpareSerialNumberHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity> PpmspareSerialNumberHistoriesSource
		{
			// Each collection is created on first read and then reused through the backing field,
			// so later reads return the same instance. The string names the navigator on the
			// related entity that points back to this one; it must match that name exactly, or
			// related rows will not be linked back to this lookup when added.
			get { return GetOrCreateEntityCollection<PPMSpareSerialNumberHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberHistoryEntityFactory>("PpmAttributeLookupSource", true, false, ref _ppmspareSerialNumberHistoriesSource);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmVesParticRuntimeHistoryEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmVesParticRuntimeHistories'.</summary>
		[TypeContainedAttribute(typeof(PpmVesParticRuntimeHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity> PpmVesParticRuntimeHistories
		{
			get { return GetOrCreateEntityCollection<PpmVesParticRuntimeHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesParticRuntimeHistoryEntityFactory>("PpmAttributeLookup", true, false, ref _ppmVesParticRuntimeHistories);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PPMVesPMSRequestEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PPMVesPMSRequests'.</summary>
		[TypeContainedAttribute(typeof(PPMVesPMSRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity> PPMVesPMSRequests
		{
			get { return GetOrCreateEntityCollection<PPMVesPMSRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMVesPMSRequestEntityFactory>("PpmAttributeLookup", true, false, ref _pPMVesPMSRequests);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PPMVesPMSRequestEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmvesPmsrequests1'.</summary>
		[TypeContainedAttribute(typeof(PPMVesPMSRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity> PpmvesPmsrequests1
		{
			// Same target type as PPMVesPMSRequests but a second relation; the back navigator ends
			// in 1, so rows added here set a different foreign key than rows added to the other
			// collection.
			get { return GetOrCreateEntityCollection<PPMVesPMSRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMVesPMSRequestEntityFactory>("PpmAttributeLookup1", true, false, ref _ppmvesPmsrequests1);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PPMVesselParticularFuelTypeReadingHistoryEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PPMVesselParticularFuelTypeReadingHistories'.</summary>
		[TypeContainedAttribute(typeof(PPMVesselParticularFuelTypeReadingHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity> PPMVesselParticularFuelTypeReadingHistories
		{
			get { return GetOrCreateEntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMVesselParticularFuelTypeReadingHistoryEntityFactory>("PpmAttributeLookup", true, false, ref _pPMVesselParticularFuelTypeReadingHistories);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PPMWorkOrderBlockDetailEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmworkOrderBlockDetailsSource'.</summary>
		[TypeContainedAttribute(typeof(PPMWorkOrderBlockDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity> PpmworkOrderBlockDetailsSource
		{
			get { return GetOrCreateEntityCollection<PPMWorkOrderBlockDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockDetailEntityFactory>("PpmAttributeLookupSource", true, false, ref _ppmworkOrderBlockDetailsSource);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PPMWorkOrderBlockDetailEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmworkOrderBlockDetailsStatus'.</summary>
		[TypeContainedAttribute(typeof(PPMWorkOrderBlockDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity> PpmworkOrderBlockDetailsStatus
		{
			// Same target type as PpmworkOrderBlockDetailsSource, but linked through the Status
			// navigator instead of Source, so each collection fills a different foreign key.
			get { return GetOrCreateEntityCollection<PPMWorkOrderBlockDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockDetailEntityFactory>("PpmAttributeLookupStatus", true, false, ref _ppmworkOrderBlockDetailsStatus);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PPMWorkOrderBlockedInventoryDetailEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PPMWorkOrderBlockedInventoryDetails'.</summary>
		[TypeContainedAttribute(typeof(PPMWorkOrderBlockedInventoryDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity> PPMWorkOrderBlockedInventoryDetails
		{
			get { return GetOrCreateEntityCollection<PPMWorkOrderBlockedInventoryDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockedInventoryDetailEntityFactory>("PpmAttributeLookup", true, false, ref _pPMWorkOrderBlockedInventoryDetails);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmWorkOrderHistoryDocumentEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmWorkOrderHistoryDocuments'.</summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderHistoryDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryDocumentEntity> PpmWorkOrderHistoryDocuments
		{
			get { return GetOrCreateEntityCollection<PpmWorkOrderHistoryDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistoryDocumentEntityFactory>("PpmAttributeLookup", true, false, ref _ppmWorkOrderHistoryDocuments);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmworkOrderHistoryExtraInfoEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmworkOrderHistoryExtraInfos'.</summary>
		[TypeContainedAttribute(typeof(PpmworkOrderHistoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfos
		{
			get { return GetOrCreateEntityCollection<PpmworkOrderHistoryExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory>("PpmAttributeLookup", true, false, ref _ppmworkOrderHistoryExtraInfos);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmworkOrderHistoryExtraInfoEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmworkOrderHistoryExtraInfos_'.</summary>
		[TypeContainedAttribute(typeof(PpmworkOrderHistoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfos_
		{
			// A second relation to the same entity as PpmworkOrderHistoryExtraInfos; the trailing
			// underscore on the back navigator is what tells the two apart, so it must not be
			// trimmed.
			get { return GetOrCreateEntityCollection<PpmworkOrderHistoryExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory>("PpmAttributeLookup_", true, false, ref _ppmworkOrderHistoryExtraInfos_);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmWorkOrderRescheduledEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmWorkOrderRescheduleds'.</summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderRescheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<PpmWorkOrderRescheduledEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderRescheduledEntityFactory>("PpmAttributeLookup", true, false, ref _ppmWorkOrderRescheduleds);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmWorkOrderRescheduledEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PpmWorkOrderRescheduleds1'.</summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderRescheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduleds1
		{
			// Second relation to PpmWorkOrderRescheduledEntity, bound through the navigator ending
			// in 1 rather than the plain one used above.
			get { return GetOrCreateEntityCollection<PpmWorkOrderRescheduledEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderRescheduledEntityFactory>("PpmAttributeLookup1", true, false, ref _ppmWorkOrderRescheduleds1);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ScheduleTaskAttributeDetailEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'ScheduleTaskAttributeDetails'.</summary>
		[TypeContainedAttribute(typeof(ScheduleTaskAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity> ScheduleTaskAttributeDetails
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskAttributeDetailEntityFactory>("PpmAttributeLookup", true, false, ref _scheduleTaskAttributeDetails);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'TaskSparePartEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'TaskSpareParts'.</summary>
		[TypeContainedAttribute(typeof(TaskSparePartEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity> TaskSpareParts
		{
			get { return GetOrCreateEntityCollection<TaskSparePartEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaskSparePartEntityFactory>("PpmAttributeLookup", true, false, ref _taskSpareParts);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesInventoryExtraInfoEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesInventoryExtraInfosType'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> VesInventoryExtraInfosType
		{
			// Linked through the Type navigator on the inventory extra info entity, not the plain
			// lookup navigator.
			get { return GetOrCreateEntityCollection<VesInventoryExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryExtraInfoEntityFactory>("PpmAttributeLookupType", true, false, ref _vesInventoryExtraInfosType);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesInventoryValueEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesInventoryValues'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity> VesInventoryValues
		{
			get { return GetOrCreateEntityCollection<VesInventoryValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory>("PpmAttributeLookup", true, false, ref _vesInventoryValues);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesInventoryValueEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesInventoryValues_'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity> VesInventoryValues_
		{
			// One of three relations to VesInventoryValueEntity; the back navigators are the plain
			// name, the name with an underscore and the name with 1, and each collection must keep
			// its own.
			get { return GetOrCreateEntityCollection<VesInventoryValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory>("PpmAttributeLookup_", true, false, ref _vesInventoryValues_);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesInventoryValueEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesInventoryValues1'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity> VesInventoryValues1
		{
			// Third relation to VesInventoryValueEntity, matched to the navigator ending in 1.
			get { return GetOrCreateEntityCollection<VesInventoryValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory>("PpmAttributeLookup1", true, false, ref _vesInventoryValues1);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesparticularAlternateDetailEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesparticularAlternateDetails'.</summary>
		[TypeContainedAttribute(typeof(VesparticularAlternateDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity> VesparticularAlternateDetails
		{
			get { return GetOrCreateEntityCollection<VesparticularAlternateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularAlternateDetailEntityFactory>("PpmAttributeLookup", true, false, ref _vesparticularAlternateDetails);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesParticularAttributeDetailEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesParticularAttributeDetails'.</summary>
		[TypeContainedAttribute(typeof(VesParticularAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity> VesParticularAttributeDetails
		{
			get { return GetOrCreateEntityCollection<VesParticularAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularAttributeDetailEntityFactory>("PpmAttributeLookup", true, false, ref _vesParticularAttributeDetails);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesParticularExtraInfoEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesParticularExtraInfos'.</summary>
		[TypeContainedAttribute(typeof(VesParticularExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity> VesParticularExtraInfos
		{
			get { return GetOrCreateEntityCollection<VesParticularExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularExtraInfoEntityFactory>("PpmAttributeLookup", true, false, ref _vesParticularExtraInfos);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesParticularExtraInfoEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesParticularExtraInfos_'.</summary>
		[TypeContainedAttribute(typeof(VesParticularExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity> VesParticularExtraInfos_
		{
			// Second relation to VesParticularExtraInfoEntity, matched to the navigator with a
			// trailing underscore.
			get { return GetOrCreateEntityCollection<VesParticularExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularExtraInfoEntityFactory>("PpmAttributeLookup_", true, false, ref _vesParticularExtraInfos_);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselPurchaseBasketEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesselPurchaseBaskets'.</summary>
		[TypeContainedAttribute(typeof(VesselPurchaseBasketEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity> VesselPurchaseBaskets
		{
			get { return GetOrCreateEntityCollection<VesselPurchaseBasketEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPurchaseBasketEntityFactory>("PpmAttributeLookup", true, false, ref _vesselPurchaseBaskets);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'WorkOrderEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'WorkOrders'.</summary>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity> WorkOrders
		{
			get { return GetOrCreateEntityCollection<WorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory>("PpmAttributeLookup", true, false, ref _workOrders);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'WorkOrderHistoryEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'WorkOrderHistories'.</summary>
		[TypeContainedAttribute(typeof(WorkOrderHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity> WorkOrderHistories
		{
			get { return GetOrCreateEntityCollection<WorkOrderHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory>("PpmAttributeLookup", true, false, ref _workOrderHistories);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'WorkOrderHistoryPartsUsedEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'WorkOrderHistoryPartsUseds'.</summary>
		[TypeContainedAttribute(typeof(WorkOrderHistoryPartsUsedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity> WorkOrderHistoryPartsUseds
		{
			get { return GetOrCreateEntityCollection<WorkOrderHistoryPartsUsedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryPartsUsedEntityFactory>("PpmAttributeLookup", true, false, ref _workOrderHistoryPartsUseds);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'WorkOrderHistoryPartsUsedEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'WorkOrderHistoryPartsUsedsSource'.</summary>
		[TypeContainedAttribute(typeof(WorkOrderHistoryPartsUsedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity> WorkOrderHistoryPartsUsedsSource
		{
			// Second relation to WorkOrderHistoryPartsUsedEntity, linked through the Source
			// navigator rather than the plain one.
			get { return GetOrCreateEntityCollection<WorkOrderHistoryPartsUsedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryPartsUsedEntityFactory>("PpmAttributeLookupSource", true, false, ref _workOrderHistoryPartsUsedsSource);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryComponentAlternateDetailEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PMSLibraryComponentAlternateDetails'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryComponentAlternateDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity> PMSLibraryComponentAlternateDetails
		{
			get { return GetOrCreateEntityCollection<PMSLibraryComponentAlternateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentAlternateDetailEntityFactory>("PpmAttributeLookup", true, false, ref _pMSLibraryComponentAlternateDetails);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryJobEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PMSLibraryJobs'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobEntity> PMSLibraryJobs
		{
			get { return GetOrCreateEntityCollection<PMSLibraryJobEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryJobEntityFactory>("PpmAttributeLookup", true, false, ref _pMSLibraryJobs);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryJobParameterEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PMSLibraryJobParameters'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryJobParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobParameterEntity> PMSLibraryJobParameters
		{
			get { return GetOrCreateEntityCollection<PMSLibraryJobParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryJobParameterEntityFactory>("PpmAttributeLookup", true, false, ref _pMSLibraryJobParameters);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PmslibraryPartsConsumableEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PmslibraryPartsConsumables'.</summary>
		[TypeContainedAttribute(typeof(PmslibraryPartsConsumableEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity> PmslibraryPartsConsumables
		{
			get { return GetOrCreateEntityCollection<PmslibraryPartsConsumableEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PmslibraryPartsConsumableEntityFactory>("PpmAttributeLookup", true, false, ref _pmslibraryPartsConsumables);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryPartsConsumablesAlternativeNumberEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PMSLibraryPartsConsumablesAlternativeNumbers'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryPartsConsumablesAlternativeNumberEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity> PMSLibraryPartsConsumablesAlternativeNumbers
		{
			get { return GetOrCreateEntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryPartsConsumablesAlternativeNumberEntityFactory>("PpmAttributeLookup", true, false, ref _pMSLibraryPartsConsumablesAlternativeNumbers);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryPartsConsumablesAttributeDetailEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PMSLibraryPartsConsumablesAttributeDetails'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryPartsConsumablesAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity> PMSLibraryPartsConsumablesAttributeDetails
		{
			get { return GetOrCreateEntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryPartsConsumablesAttributeDetailEntityFactory>("PpmAttributeLookup", true, false, ref _pMSLibraryPartsConsumablesAttributeDetails);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryRoundJobParameterEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PMSLibraryRoundJobParameters'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryRoundJobParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobParameterEntity> PMSLibraryRoundJobParameters
		{
			get { return GetOrCreateEntityCollection<PMSLibraryRoundJobParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryRoundJobParameterEntityFactory>("PpmAttributeLookup", true, false, ref _pMSLibraryRoundJobParameters);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'PMSLibraryScheduleTasks'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory>("PpmAttributeLookup", true, false, ref _pMSLibraryScheduleTasks);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPURCHINVENTORYEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'ENTPURCHINVENTORies'.</summary>
		[TypeContainedAttribute(typeof(ENTPURCHINVENTORYEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity> ENTPURCHINVENTORies
		{
			get { return GetOrCreateEntityCollection<ENTPURCHINVENTORYEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHINVENTORYEntityFactory>("PpmAttributeLookup", true, false, ref _eNTPURCHINVENTORies);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPURCHPARTICULAREntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'ENTPURCHPARTICULARs'.</summary>
		[TypeContainedAttribute(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs
		{
			get { return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("PpmAttributeLookup", true, false, ref _eNTPURCHPARTICULARs);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'OrderLineEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'OrderLinesDamagedGoodRejectReason'.</summary>
		[TypeContainedAttribute(typeof(OrderLineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity> OrderLinesDamagedGoodRejectReason
		{
			// Two relations reach OrderLineEntity; this one goes through the damaged-goods reason
			// navigator and the next through the incorrect-item reason navigator, and swapping the
			// strings would set the wrong reason column.
			get { return GetOrCreateEntityCollection<OrderLineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory>("PpmAttributeLookupDamagedGoodRejectReason", true, false, ref _orderLinesDamagedGoodRejectReason);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'OrderLineEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'OrderLinesIncorrectItemRejectReason'.</summary>
		[TypeContainedAttribute(typeof(OrderLineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity> OrderLinesIncorrectItemRejectReason
		{
			get { return GetOrCreateEntityCollection<OrderLineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory>("PpmAttributeLookupIncorrectItemRejectReason", true, false, ref _orderLinesIncorrectItemRejectReason);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ProjectEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'Projects'.</summary>
		[TypeContainedAttribute(typeof(ProjectEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ProjectEntity> Projects
		{
			get { return GetOrCreateEntityCollection<ProjectEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ProjectEntityFactory>("PpmAttributeLookup", true, false, ref _projects);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesInventoryValueHistoryEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesInventoryValueHistories'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryValueHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity> VesInventoryValueHistories
		{
			get { return GetOrCreateEntityCollection<VesInventoryValueHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueHistoryEntityFactory>("PpmAttributeLookup", true, false, ref _vesInventoryValueHistories);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesInventoryValueHistoryEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesInventoryValueHistories1'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryValueHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity> VesInventoryValueHistories1
		{
			// Second relation to VesInventoryValueHistoryEntity, matched to the navigator ending
			// in 1.
			get { return GetOrCreateEntityCollection<VesInventoryValueHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueHistoryEntityFactory>("PpmAttributeLookup1", true, false, ref _vesInventoryValueHistories1);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ParticularSpecificValueEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'ParticularSpecificValues'.</summary>
		[TypeContainedAttribute(typeof(ParticularSpecificValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ParticularSpecificValueEntity> ParticularSpecificValues
		{
			get { return GetOrCreateEntityCollection<ParticularSpecificValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ParticularSpecificValueEntityFactory>("PpmAttributeLookup", true, false, ref _particularSpecificValues);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesInventoryEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesInventories'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity> VesInventories
		{
			get { return GetOrCreateEntityCollection<VesInventoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEntityFactory>("PpmAttributeLookup", true, false, ref _vesInventories);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesparticularEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'Vesparticulars'.</summary>
		[TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars
		{
			get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("PpmAttributeLookup", true, false, ref _vesparticulars);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesparticularEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'Vesparticulars_'.</summary>
		[TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars_
		{
			// Second of three relations to VesparticularEntity, matched to the navigator with a
			// trailing underscore.
			get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("PpmAttributeLookup_", true, false, ref _vesparticulars_);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesparticularEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'Vesparticulars__'.</summary>
		[TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars__
		{
			// Unlike its name suggests, this third relation binds to the RequestStatus navigator,
			// not one with two underscores; the property name and the navigator name differ on
			// purpose and must stay paired as they are.
			get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("PpmAttributeLookupRequestStatus", true, false, ref _vesparticulars__);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselExtraInfoEntity' which are related to this entity via a relation of type '1:n' using one relation instance with 'VesselExtraInfos'.</summary>
		[TypeContainedAttribute(typeof(VesselExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity> VesselExtraInfos
		{
			get { return GetOrCreateEntityCollection<VesselExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselExtraInfoEntityFactory>("PpmAttributeLookup", true, false, ref _vesselExtraInfos);}
		}

		/// <summary>
		/// Keep the base call so the framework's own setup for a newly built entity still runs;
		/// anything added here should come after it.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised from the IsValidEntity setter whenever the stored validity flips, whether it was
		/// set by ValidateThis or directly by a caller.
		/// </summary>
		public event System.EventHandler ValidationChanged;
        /// <summary>
        /// Holds the result of the last validation or of a direct assignment; it is not recomputed
        /// on read, so it can be stale after fields change until ValidateThis runs again.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change, so calling ValidateThis repeatedly
                // with the same outcome raises it at most once.
                if (_isValid != value)
                {
                    _isValid = value;
                    // Listeners are optional; with none attached the new value is still stored.
                    if (ValidationChanged != null)
                        ValidationChanged(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs every rule in _validationRules and then decides validity from all field errors the
        /// entity holds, not only those found here. A rule that returns null or an empty string
        /// counts as passed. A passing rule never clears an error left on its field by an earlier
        /// run or by other code, so a field that was once flagged stays flagged until its error is
        /// removed elsewhere. With no rules at all, the result depends only on errors already
        /// recorded.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                string errorMessage = validationRule.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // With false the new message replaces any message already stored for this
                    // field rather than being added to it, so two failing rules on the same key
                    // leave only the later one's text.
                    SetEntityFieldError(validationRule.Key, errorMessage, false);
                    // Raising the change for the field lets bound views re-read its error text;
                    // without it a UI bound through the data error interface would not show the
                    // new message.
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // A null error map is treated the same as an empty one, so an entity that never had an
            // error set counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            // Returns the value just stored, which also raised ValidationChanged if it differed
            // from the previous result.
            return IsValidEntity;
        }

		#region Class Property Declarations
		/// <summary>Returns the inheritance type of this class, part of the inheritance hierarchy of type: </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary>Returns the is subtype of value, part of the inheritance hierarchy of type: </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the type number of the entity. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity;}}
		#endregion
	}
}
